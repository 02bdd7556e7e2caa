namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A sensor-actuator software component type.
    /// </summary>
    public interface ISensorActuatorSwComponentType : ISwComponentType
    {
    }
}
