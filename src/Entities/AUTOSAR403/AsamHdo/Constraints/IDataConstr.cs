using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// A data constraint, a package element holding its rules.
  /// </summary>
  public interface IDataConstr : IReferrable
  {
    ElementList<IDataConstrRule> DataConstrRules { get; }
  }
}
