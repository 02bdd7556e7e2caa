using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
  /// <summary>
  /// An implementation data type.
  /// </summary>
  public interface IImplementationDataType : IReferrable, IHasSwDataDefProps
  {
    ValueHolder<string> Category { get; }

    ElementList<IImplementationDataTypeElement> SubElements { get; }

    /// <summary>
    /// The type that the conditional part of its props references; null when there is none.
    /// </summary>
    IImplementationDataType TypeReference { get; }
  }
}
