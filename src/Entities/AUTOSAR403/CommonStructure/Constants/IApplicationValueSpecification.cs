using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A value of an application data type.
  /// </summary>
  public interface IApplicationValueSpecification : IValueSpecification
  {
    ValueHolder<string> Category { get; }
  }
}
