using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// A port interface, the target of a provided or a required port's interface reference.
    /// </summary>
    public interface IPortInterface : IReferrable, IProvidedInterfaceTref, IRequiredInterfaceTref
    {
    }
}
