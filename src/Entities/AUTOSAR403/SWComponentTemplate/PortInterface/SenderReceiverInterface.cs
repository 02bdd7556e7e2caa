using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A sender-receiver interface.
    /// </summary>
    public class SenderReceiverInterface : Referrable, ISenderReceiverInterface
    {
    }
}
