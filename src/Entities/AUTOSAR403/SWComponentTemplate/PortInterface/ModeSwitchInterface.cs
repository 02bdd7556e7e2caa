using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A mode switch interface.
    /// </summary>
    public class ModeSwitchInterface : Referrable, IModeSwitchInterface
    {
    }
}
