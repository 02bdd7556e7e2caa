using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// An element with a short name.
  /// </summary>
  public interface IReferrable : IARObject
  {
    ValueHolder<string> ShortName { get; }
  }
}
