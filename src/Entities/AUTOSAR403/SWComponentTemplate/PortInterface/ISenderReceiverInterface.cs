namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A sender-receiver interface.
    /// </summary>
    public interface ISenderReceiverInterface : IPortInterface
    {
    }
}
