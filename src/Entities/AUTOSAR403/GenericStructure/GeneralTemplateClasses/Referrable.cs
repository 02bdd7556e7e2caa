using System.Text.RegularExpressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages.Exceptions;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// The base of the elements with a short name; a new element is named after its kind.
  /// </summary>
  public abstract class Referrable : ARObject, IReferrable
  {
    private static readonly Regex identifier = new Regex(@"^[A-Za-z][A-Za-z0-9_]*\z");

    protected Referrable()
    {
      ShortName = new ValueHolder<string>(this, rule: CheckIdentifier);
      ShortName.Set(GetType().Name);
    }

    public ValueHolder<string> ShortName { get; }

    /// <summary>
    /// Fails on a string that is not an identifier: a letter and then letters, digits or
    /// underscores.
    /// </summary>
    internal static ElementCheckResult CheckIdentifier(string text)
    {
      if (text != null && identifier.IsMatch(text))
      {
        return ElementCheckResult.Empty;
      }

      return new ElementCheckResult(
        () => new InvalidIdentifier(text),
        () => new InvalidIdentifierException());
    }
  }
}
