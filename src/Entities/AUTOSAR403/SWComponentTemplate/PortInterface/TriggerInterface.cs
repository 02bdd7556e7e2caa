using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A trigger interface.
    /// </summary>
    public class TriggerInterface : Referrable, ITriggerInterface
    {
    }
}
