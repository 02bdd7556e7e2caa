namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A service software component type.
    /// </summary>
    public interface IServiceSwComponentType : ISwComponentType
    {
    }
}
