/*
 * Implements the internal limits of a constraint rule as a lower and an upper limit holder owned
 * by this element.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// The internal limits of a constraint rule.
  /// </summary>
  public class InternalConstrs : ARObject, IInternalConstrs
  {
    public InternalConstrs()
    {
      // The true flag is passed, as for every holder here that holds a limit, a value
      // specification or data-def props; holders of strings, numbers, enums and of package
      // elements pass only the owner.
      LowerLimit = new ValueHolder<ILimit>(this, true);
      UpperLimit = new ValueHolder<ILimit>(this, true);
    }

    public ValueHolder<ILimit> LowerLimit { get; }

    public ValueHolder<ILimit> UpperLimit { get; }
  }
}
