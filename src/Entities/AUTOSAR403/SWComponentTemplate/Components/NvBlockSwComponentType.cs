namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// An NvBlock software component type.
    /// </summary>
    public class NvBlockSwComponentType : SwComponentType, INvBlockSwComponentType
    {
    }
}
