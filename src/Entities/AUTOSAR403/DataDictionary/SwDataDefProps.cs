/*
 * Implements data-def props that also act as their own conditional part. They hold three
 * references: to a data constraint, an implementation data type and a compu method. Code that
 * reaches the content through GetConditional, such as the type reference of an implementation data
 * type, reads and writes the holders declared here.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// Data-def props that hold their content themselves, so that they are their own conditional
  /// part.
  /// </summary>
  public class SwDataDefProps : ARObject, ISwDataDefProps, ISwDataDefPropsConditional
  {
    public SwDataDefProps()
    {
      // These three holders pass only the owner, like the constant reference, because each points
      // at a separate package element.
      DataConstrRef = new ValueHolder<IDataConstr>(this);
      ImplementationDataTypeRef = new ValueHolder<IImplementationDataType>(this);
      CompuMethodRef = new ValueHolder<ICompuMethod>(this);
    }

    public ValueHolder<IDataConstr> DataConstrRef { get; }

    public ValueHolder<IImplementationDataType> ImplementationDataTypeRef { get; }

    public ValueHolder<ICompuMethod> CompuMethodRef { get; }

    public ISwDataDefPropsConditional GetConditional()
    {
      // Returning this means no second object exists: a value set through the conditional part
      // shows up directly on these properties.
      return this;
    }
  }
}
