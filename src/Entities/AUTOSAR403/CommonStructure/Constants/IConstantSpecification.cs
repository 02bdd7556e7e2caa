using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A constant, a package element holding its value.
  /// </summary>
  public interface IConstantSpecification : IReferrable
  {
    ValueHolder<IValueSpecification> ValueSpec { get; }
  }
}
