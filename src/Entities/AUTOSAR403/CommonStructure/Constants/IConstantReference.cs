using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A value that references a constant.
  /// </summary>
  public interface IConstantReference : IValueSpecification
  {
    ValueHolder<IConstantSpecification> ConstantRef { get; }
  }
}
