/*
 * Declares a provided port, which adds one holder for its provided interface, typed as
 * IProvidedInterfaceTref, to what every port has.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A provided port.
    /// </summary>
    public interface IPPortPrototype : IPortPrototype
    {
        ValueHolder<IProvidedInterfaceTref> ProvidedInterfaceTref { get; }
    }
}
