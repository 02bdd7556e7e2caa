/*
 * Implements an element of an implementation data type: data-def props come from the base class
 * and sub-elements from a list owned by this element.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
  /// <summary>
  /// An element of an implementation data type.
  /// </summary>
  public class ImplementationDataTypeElement : HasSwDataDefProps, IImplementationDataTypeElement
  {
    public ImplementationDataTypeElement()
    {
      SubElements = new ElementList<IImplementationDataTypeElement>(this);
    }

    public ElementList<IImplementationDataTypeElement> SubElements { get; }
  }
}
