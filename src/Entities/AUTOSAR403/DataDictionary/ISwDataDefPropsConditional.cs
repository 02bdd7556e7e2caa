namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// The conditional part of data-def props.
  /// </summary>
  public interface ISwDataDefPropsConditional : ISwDataDefPropsContent
  {
  }
}
