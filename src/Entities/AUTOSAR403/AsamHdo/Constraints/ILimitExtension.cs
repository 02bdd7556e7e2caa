using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  public static class ILimitExtension
  {
    /// <summary>
    /// This method is used to check, if the given limit is closed.
    /// </summary>
    /// <param name="limit"></param>
    /// <returns>true if given limit is closed; otherwise, false.</returns>
    public static Boolean IsClosed(this ILimit limit)
    {
      // An unset interval type, meaning the enum default, counts as closed.
      return limit.IntervalType.Value == IntervalTypeEnum.CLOSED || limit.IntervalType.Value == default(IntervalTypeEnum);
    }

    /// <summary>
    /// This method is used to check, if the given limits are valid. 
    /// A set of limits is valid, if the lower limit is lower than or equal to the upper limit.
    /// </summary>
    /// <param name="lower"></param>
    /// <param name="upper"></param>
    /// <returns></returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    internal static Boolean ValidLimits(ILimit lower, ILimit upper)
    {
      // A missing limit on either side makes the pair invalid, not unbounded.
      if (lower == null || upper == null)
      {
        return false;
      }
      // Infinite on either side is accepted before any values are computed, so one infinite limit
      // makes the pair valid whatever the other holds.
      if (lower.IntervalType.Value == IntervalTypeEnum.INFINITE || upper.IntervalType.Value == IntervalTypeEnum.INFINITE)
      {
        return true;
      }

      Double? low = lower.CalculatedValue();
      Double? high = upper.CalculatedValue();

      // A limit whose value cannot be computed makes the pair invalid.
      if (low == null || high == null)
      {
        return false;
      }

      // The "== true" turns the nullable comparison result into a plain bool.
      if ((low < high) == true)
      {
        return true;
      }
      if ((low > high) == true)
      {
        return false;
      }

      // Equal bounds are valid only when both are closed: [5;5] is valid, but (5;5] and [5;5) are
      // empty.
      return (IsClosed(lower) && IsClosed(upper));
    }

    /// <summary>
    /// This method is used to check, if the given value is inside the lower limit.
    /// </summary>
    /// <param name="limit"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    public static Boolean IsInsideLowerLimit(this ILimit limit, Double value)
    {
      return IsInside(limit, true, value);
    }

    /// <summary>
    /// This method is used to check, if the given value is inside the upper limit.
    /// </summary>
    /// <param name="limit"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    public static Boolean IsInsideUpperLimit(this ILimit limit, Double value)
    {
      return IsInside(limit, false, value);
    }
    
    /// <summary>
    /// This method is used to check, if the given value is inside the given interval.
    /// </summary>
    /// <param name="lower"></param>
    /// <param name="upper"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    public static Boolean IsInsideInterval(this ILimit lower, ILimit upper, Double value)
    {
      return lower.IsInsideLowerLimit(value) && upper.IsInsideUpperLimit(value);
    }

    /// <summary>
    /// Checks, if the given value is inside the given limit.
    /// The limit can be the lower limit or the upper limit. The given boolean values decides this.
    /// </summary>
    /// <param name="limit">The limit, which is checked.</param>
    /// <param name="isLower">Indicates, if the given limit is a lower limit or an upper limit.</param>
    /// <param name="value">The value, which is checked.</param>
    /// <returns>true, if the given value is inside the limit; otherwise, false.</returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    internal static Boolean IsInside(this ILimit limit, Boolean isLower, Double value)
    { 
      // An infinite limit accepts every value, even a value that is NaN.
      if (limit.IntervalType.Value == IntervalTypeEnum.INFINITE)
      {
        return true;
      }

      Double? check = limit.CalculatedValue();
      // An open limit rejects a value equal to its bound, so 3 is outside "(3". A bound that
      // cannot be computed rejects every value.
      if (check == null || (limit.IntervalType.Value == IntervalTypeEnum.OPEN && value.Equals(check)))
      {
        return false;
      }
      
      // Lower limits need value >= bound and upper limits need value <= bound. NaN fails both
      // comparisons.
      if (isLower)
      {
        if (value >= check)
        {
          return true;
        }
      }
      else
      {
        if (value <= check)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// This method is used to convert the lower limit to a readable string.
    /// </summary>
    /// <param name="limit"></param>
    /// <returns>A readable string for the lower limit.</returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    public static String LowerLimitToReadableString(this ILimit limit)
    {
      return limit.ReadableString(true);
    }

    /// <summary>
    /// This method is used to convert the upper limit to a readable string.
    /// </summary>
    /// <param name="limit"></param>
    /// <returns>A readable string for the upper limit.</returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    public static String UpperLimitToReadableString(this ILimit limit)
    {
      return limit.ReadableString(false);
    }

    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    internal static String ReadableString(this ILimit limit, Boolean isLower)
    {
      // The open side always faces infinity: "(-inf" for a lower limit and "inf)" for an upper
      // limit.
      if (limit.IntervalType.Value == IntervalTypeEnum.INFINITE)
      {
        return (isLower ? "(-inf" : "inf)");
      }
      else
      {
        String num = limit.ReadableContent();

        // The bracket goes before the number on a lower limit and after it on an upper limit. An
        // open lower 0 gives "(0" and a closed upper 10 gives "10]".
        return (isLower ? "" : num) +
                (limit.IntervalType.Value == IntervalTypeEnum.OPEN ? (isLower ? "(" : ")") : (isLower ? "[" : "]")) +
                (isLower ? num : "");
      }
    }

    /// <summary>
    /// Converts the given limits to a readable string. 
    /// The readable string has the format "&lt;lowerLimitString&gt;;&lt;upperLimitString&gt;".
    /// </summary>
    /// <param name="lower">The lower limit you want to convert.</param>
    /// <param name="upper">The upper limit you want to convert.</param>
    /// <returns>
    /// A readable string in the format "&lt;lowerLimitString&gt;;&lt;upperLimitString&gt;". 
    /// "&lt;lowerLimitString&gt;" is the return value of <see cref="ILimitExtension.LowerLimitToReadableString"/> called for the given lower limit.
    /// "&lt;upperLimitString&gt;" is the return value of <see cref="ILimitExtension.UpperLimitToReadableString"/> called for the given upper limit.
    /// </returns>
    [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
    internal static String ReadableString(ILimit lower, ILimit upper)
    {
      // Null is returned, not an empty string, when either limit is missing.
      if (lower == null || upper == null)
      {
        return null;
      }
      // A closed 0 to an open 10 gives "[0;10)".
      return lower.LowerLimitToReadableString() + ";" + upper.UpperLimitToReadableString();
    }
  }
}
