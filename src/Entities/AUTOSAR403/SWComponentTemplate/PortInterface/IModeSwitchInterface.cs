namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A mode switch interface.
    /// </summary>
    public interface IModeSwitchInterface : IPortInterface
    {
    }
}
