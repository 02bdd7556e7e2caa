/*
 * Implements a constraint limit: it keeps its interval type and its number as text, and converts
 * that text to a double only when asked.
 */
using System;
using System.Globalization;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// A lower or upper limit of a constraint.
  /// </summary>
  public class Limit : ARObject, ILimit
  {
    public Limit()
    {
      IntervalType = new ValueHolder<IntervalTypeEnum>(this);
      Content = new ValueHolder<string>(this);
    }

    public ValueHolder<IntervalTypeEnum> IntervalType { get; }

    public ValueHolder<string> Content { get; }

    public Double? CalculatedValue()
    {
      Double value;
      // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an exponent, so
      // " -2.5e-1 " yields -0.25; "1,5" has no thousands permission and fails.
      if (Double.TryParse(Content.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
      {
        return value;
      }

      // A null or non-numeric content makes TryParse return false, so callers get null rather than
      // an exception.
      return null;
    }

    public String ReadableContent()
    {
      return Content.Value;
    }
  }
}
