namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A non-volatile data interface.
    /// </summary>
    public interface INvDataInterface : IPortInterface
    {
    }
}
