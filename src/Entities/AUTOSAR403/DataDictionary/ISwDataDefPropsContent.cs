using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// The content of data-def props: the references to the constraint, the implementation data
  /// type and the compu method.
  /// </summary>
  public interface ISwDataDefPropsContent
  {
    ValueHolder<IDataConstr> DataConstrRef { get; }

    ValueHolder<IImplementationDataType> ImplementationDataTypeRef { get; }

    ValueHolder<ICompuMethod> CompuMethodRef { get; }
  }
}
