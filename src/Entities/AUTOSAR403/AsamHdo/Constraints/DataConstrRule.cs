/*
 * Implements a data constraint rule whose only state is the constraint level, a nullable integer
 * in a holder owned by the rule.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// A rule of a data constraint.
  /// </summary>
  public class DataConstrRule : ARObject, IDataConstrRule
  {
    public DataConstrRule()
    {
      // The int? type lets the level be absent instead of defaulting to zero.
      ConstrLevel = new ValueHolder<int?>(this);
    }

    public ValueHolder<int?> ConstrLevel { get; }
  }
}
