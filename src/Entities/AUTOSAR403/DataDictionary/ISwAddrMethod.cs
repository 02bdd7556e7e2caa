using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// An addressing method.
  /// </summary>
  public interface ISwAddrMethod : IARObject
  {
    /// <summary>
    /// The options; CheckAdd fails on an option that is not an identifier.
    /// </summary>
    ElementList<string> Options { get; }
  }
}
