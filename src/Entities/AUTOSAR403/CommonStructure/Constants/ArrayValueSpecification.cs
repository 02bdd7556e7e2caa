/*
 * Implements an array value as a list of value specifications owned by the array. Any kind of
 * value can be an element, including another array.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// An array value.
  /// </summary>
  public class ArrayValueSpecification : ARObject, IArrayValueSpecification
  {
    public ArrayValueSpecification()
    {
      Elements = new ElementList<IValueSpecification>(this);
    }

    public ElementList<IValueSpecification> Elements { get; }
  }
}
