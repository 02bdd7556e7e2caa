namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A parameter software component type.
    /// </summary>
    public class ParameterSwComponentType : SwComponentType, IParameterSwComponentType
    {
    }
}
