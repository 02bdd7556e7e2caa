/*
 * Implements the required port. As a Referrable it starts named "RPortPrototype", under the
 * identifier rule, and it adds one holder for its interface.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A required port.
    /// </summary>
    public class RPortPrototype : Referrable, IRPortPrototype
    {
        public RPortPrototype()
        {
            // The holder starts with no interface and takes an IRequiredInterfaceTref.
            RequiredInterfaceTref = new ValueHolder<IRequiredInterfaceTref>(this);
        }

        public ValueHolder<IRequiredInterfaceTref> RequiredInterfaceTref { get; }
    }
}
