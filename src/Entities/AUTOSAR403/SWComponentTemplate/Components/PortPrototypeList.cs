/*
 * Holds the ports that a software component type owns. SwComponentType builds one with itself as
 * owner, and the two methods append either a provided port or a required port.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The ports of a software component type.
    /// </summary>
    public class PortPrototypeList : ElementList<IPortPrototype>
    {
        public PortPrototypeList(ARObject owner)
            : base(owner)
        {
        }

        /// <summary>
        /// The new port is named "PPortPrototype" until its short name is set.
        /// </summary>
        public IPPortPrototype AddNewPPortPrototype()
        {
            return AddNew<PPortPrototype>();
        }

        /// <summary>
        /// The new port is named "RPortPrototype" until its short name is set.
        /// </summary>
        public IRPortPrototype AddNewRPortPrototype()
        {
            return AddNew<RPortPrototype>();
        }
    }
}
