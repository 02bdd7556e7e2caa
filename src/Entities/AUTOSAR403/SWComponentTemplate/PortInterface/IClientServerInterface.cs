namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A client-server interface.
    /// </summary>
    public interface IClientServerInterface : IPortInterface
    {
    }
}
