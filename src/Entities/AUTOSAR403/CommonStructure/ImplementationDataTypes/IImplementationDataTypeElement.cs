/*
 * Declares an element of an implementation data type. It has its own data-def props and its own
 * sub-elements, so the elements of a type can nest to any depth.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
  /// <summary>
  /// An element of an implementation data type.
  /// </summary>
  public interface IImplementationDataTypeElement : IReferrable, IHasSwDataDefProps
  {
    ElementList<IImplementationDataTypeElement> SubElements { get; }
  }
}
