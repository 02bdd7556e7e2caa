/*
 * Implements an addressing method whose options are identifier strings in a list owned by the
 * method.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// An addressing method.
  /// </summary>
  public class SwAddrMethod : ARObject, ISwAddrMethod
  {
    public SwAddrMethod()
    {
      // The list validates each option with the same identifier check that Referrable applies.
      Options = new ElementList<string>(this, rule: Referrable.CheckIdentifier);
    }

    public ElementList<string> Options { get; }
  }
}
