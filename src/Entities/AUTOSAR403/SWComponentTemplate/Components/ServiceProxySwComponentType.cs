namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A service proxy software component type.
    /// </summary>
    public class ServiceProxySwComponentType : SwComponentType, IServiceProxySwComponentType
    {
    }
}
