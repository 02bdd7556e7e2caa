using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// The physical limits of a constraint rule.
  /// </summary>
  public interface IPhysConstrs : IARObject
  {
    ValueHolder<ILimit> LowerLimit { get; }

    ValueHolder<ILimit> UpperLimit { get; }
  }
}
