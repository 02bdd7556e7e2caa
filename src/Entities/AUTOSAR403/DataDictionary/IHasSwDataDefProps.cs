using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// An element that owns data-def props.
  /// </summary>
  public interface IHasSwDataDefProps
  {
    ValueHolder<ISwDataDefProps> SwDataDefProps { get; }

    /// <summary>
    /// The props, created first when they are missing.
    /// </summary>
    ISwDataDefProps CreateOrGetSwDataDefProps();
  }
}
