using System;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// A lower or upper limit of a constraint.
  /// </summary>
  public interface ILimit : IARObject
  {
    ValueHolder<IntervalTypeEnum> IntervalType { get; }

    /// <summary>
    /// The limit's number as the model writes it.
    /// </summary>
    ValueHolder<string> Content { get; }

    /// <summary>
    /// The content as a number in the invariant culture; null when it is missing or isn't one.
    /// </summary>
    Double? CalculatedValue();

    /// <summary>
    /// The content as written.
    /// </summary>
    String ReadableContent();
  }
}
