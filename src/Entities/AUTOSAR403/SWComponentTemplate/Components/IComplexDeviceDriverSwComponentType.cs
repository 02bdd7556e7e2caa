namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A complex device driver software component type.
    /// </summary>
    public interface IComplexDeviceDriverSwComponentType : ISwComponentType
    {
    }
}
