using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// The internal limits of a constraint rule.
  /// </summary>
  public interface IInternalConstrs : IARObject
  {
    ValueHolder<ILimit> LowerLimit { get; }

    ValueHolder<ILimit> UpperLimit { get; }
  }
}
