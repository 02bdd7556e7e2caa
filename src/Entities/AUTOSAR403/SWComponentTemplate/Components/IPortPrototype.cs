using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.DelegationSwConnectorSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A port of a software component type.
    /// </summary>
    public interface IPortPrototype : IReferrable, IOuterPortRef
    {
    }
}
