using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A parameter interface.
    /// </summary>
    public class ParameterInterface : Referrable, IParameterInterface
    {
    }
}
