namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A parameter interface.
    /// </summary>
    public interface IParameterInterface : IPortInterface
    {
    }
}
