using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A non-volatile data interface.
    /// </summary>
    public class NvDataInterface : Referrable, INvDataInterface
    {
    }
}
