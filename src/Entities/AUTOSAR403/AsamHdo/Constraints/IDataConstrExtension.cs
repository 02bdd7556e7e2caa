/*
 * Picks the rule of a data constraint that has the smallest constraint level.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  public static class IDataConstrExtension
  {
    public static IDataConstrRule GetLowestLevelRule(this IDataConstr entity)
    {
      int constrLevel = int.MaxValue;
      IDataConstrRule rule = null;
      foreach (IDataConstrRule item in entity.DataConstrRules)
      {
        // Rules with no level are skipped. On a tie the earlier rule is kept, so levels 2, null,
        // 0, 0 give the first rule with level 0. No rules, or no levels at all, give null.
        if (item.ConstrLevel.Value != null && item.ConstrLevel.Value < constrLevel)
        {
          rule = item;
          constrLevel = rule.ConstrLevel.Value.Value;
        }
      }

      return rule;
    }
  }
}
