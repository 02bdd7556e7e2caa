using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A client-server interface.
    /// </summary>
    public class ClientServerInterface : Referrable, IClientServerInterface
    {
    }
}
