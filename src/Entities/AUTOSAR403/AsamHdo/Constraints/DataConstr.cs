using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// A data constraint, a package element holding its rules.
  /// </summary>
  public class DataConstr : Referrable, IDataConstr
  {
    public DataConstr()
    {
      DataConstrRules = new ElementList<IDataConstrRule>(this);
    }

    public ElementList<IDataConstrRule> DataConstrRules { get; }
  }
}
