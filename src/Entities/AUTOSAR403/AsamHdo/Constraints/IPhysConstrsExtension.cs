using System;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  public static class IPhysConstrsExtension
  {
    /// <summary>
    /// Returns if the physical constraints have valid limits.
    /// </summary>
    /// <param name="constrs"></param>
    public static Boolean HasValidLimits(this IPhysConstrs constrs)
    {
      return ILimitExtension.ValidLimits(constrs.LowerLimit.Value, constrs.UpperLimit.Value);
    } 

    /// <summary>
    /// This method is used to convert the physical constraints to a readable string.
    /// </summary>
    /// <param name="constrs"></param>
    /// <returns>A readable string for the lower and upper limit.</returns>
    public static String ReadableString(this IPhysConstrs constrs)
    {
      return ILimitExtension.ReadableString(constrs.LowerLimit.Value, constrs.UpperLimit.Value);
    }
  }
}
