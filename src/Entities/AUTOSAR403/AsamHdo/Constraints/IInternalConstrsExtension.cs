using System;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  public static class IInternalConstrsExtension
  {
    /// <summary>
    /// Returns if the internal constraints have valid limits.
    /// </summary>
    /// <param name="constrs"></param>
    public static bool HasValidLimits(this IInternalConstrs constrs)
    {
      return ILimitExtension.ValidLimits(constrs.LowerLimit.Value, constrs.UpperLimit.Value);
    }

    /// <summary>
    /// This method is used to convert the internal constraints to a readable string.
    /// </summary>
    /// <param name="constrs"></param>
    /// <returns>A readable string for the lower and upper limit.</returns>
    public static String ReadableString(this IInternalConstrs constrs)
    {
      return ILimitExtension.ReadableString(constrs.LowerLimit.Value, constrs.UpperLimit.Value);
    }
  }
}
