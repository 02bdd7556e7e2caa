namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A trigger interface.
    /// </summary>
    public interface ITriggerInterface : IPortInterface
    {
    }
}
