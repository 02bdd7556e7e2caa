namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// An ECU abstraction software component type.
    /// </summary>
    public class EcuAbstractionSwComponentType : SwComponentType, IEcuAbstractionSwComponentType
    {
    }
}
