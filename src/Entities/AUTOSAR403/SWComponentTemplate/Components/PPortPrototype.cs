/*
 * Implements the provided port. As a Referrable it starts named "PPortPrototype", under the
 * identifier rule, and it adds one holder for its interface.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A provided port.
    /// </summary>
    public class PPortPrototype : Referrable, IPPortPrototype
    {
        public PPortPrototype()
        {
            // The holder starts with no interface and takes an IProvidedInterfaceTref.
            ProvidedInterfaceTref = new ValueHolder<IProvidedInterfaceTref>(this);
        }

        public ValueHolder<IProvidedInterfaceTref> ProvidedInterfaceTref { get; }
    }
}
