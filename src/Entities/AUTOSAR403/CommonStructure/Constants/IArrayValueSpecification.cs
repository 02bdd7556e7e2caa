/*
 * Declares an array value made of an ordered list of nested value specifications.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// An array value.
  /// </summary>
  public interface IArrayValueSpecification : IValueSpecification
  {
    ElementList<IValueSpecification> Elements { get; }
  }
}
