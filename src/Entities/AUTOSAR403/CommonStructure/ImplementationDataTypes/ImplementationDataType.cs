/*
 * Implements an implementation data type with a category, nested sub-elements and data-def props
 * inherited from HasSwDataDefProps, and exposes the type its props reference.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
  /// <summary>
  /// An implementation data type.
  /// </summary>
  public class ImplementationDataType : HasSwDataDefProps, IImplementationDataType
  {
    public ImplementationDataType()
    {
      Category = new ValueHolder<string>(this);
      SubElements = new ElementList<IImplementationDataTypeElement>(this);
    }

    public ValueHolder<string> Category { get; }

    public ElementList<IImplementationDataTypeElement> SubElements { get; }

    public IImplementationDataType TypeReference
    {
      get
      {
        // Reading TypeReference never creates props; an element without props has no referenced
        // type.
        if (SwDataDefProps.Value == null)
        {
          return null;
        }

        // For SwDataDefProps the conditional part is the props object itself; the referenced type
        // may still be null when the reference is unset.
        return SwDataDefProps.Value.GetConditional().ImplementationDataTypeRef.Value;
      }
    }
  }
}
