namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints
{
  /// <summary>
  /// How a limit bounds its interval.
  /// </summary>
  public enum IntervalTypeEnum
  {
    CLOSED,
    OPEN,
    INFINITE
  }
}
