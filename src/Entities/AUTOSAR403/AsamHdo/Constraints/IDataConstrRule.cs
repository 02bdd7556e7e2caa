using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// A rule of a data constraint.
  /// </summary>
  public interface IDataConstrRule : IARObject
  {
    ValueHolder<int?> ConstrLevel { get; }
  }
}
