using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// The props of a pointer's target.
  /// </summary>
  public interface ISwPointerTargetProps : IARObject
  {
    ValueHolder<string> TargetCategory { get; }
  }
}
