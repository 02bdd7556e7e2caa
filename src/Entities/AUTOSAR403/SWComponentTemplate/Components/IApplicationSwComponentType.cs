namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// An application software component type.
    /// </summary>
    public interface IApplicationSwComponentType : ISwComponentType
    {
    }
}
