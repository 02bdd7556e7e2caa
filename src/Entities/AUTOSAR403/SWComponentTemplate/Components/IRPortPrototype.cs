/*
 * Declares a required port, which adds one holder for its required interface, typed as
 * IRequiredInterfaceTref, to what every port has.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A required port.
    /// </summary>
    public interface IRPortPrototype : IPortPrototype
    {
        ValueHolder<IRequiredInterfaceTref> RequiredInterfaceTref { get; }
    }
}
