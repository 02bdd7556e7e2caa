/*
 * Declares a record value whose fields are a list of nested value specifications.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A record value.
  /// </summary>
  public interface IRecordValueSpecification : IValueSpecification
  {
    ElementList<IValueSpecification> Fields { get; }
  }
}
