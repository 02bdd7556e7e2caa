/*
 * Points at a mode group as reached through one required port of an atomic component. The port and
 * the group sit in two separate holders, and both start empty with this object as their owner.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A reference to a mode group through a required port.
    /// </summary>
    public class RModeGroupInAtomicSWCInstanceRef : ARObject, IRModeGroupInAtomicSWCInstanceRef
    {
        /// <summary>
        /// This class is an ARObject and not a Referrable, so the reference has no short name. It
        /// is identified only by the two targets it holds.
        /// </summary>
        public RModeGroupInAtomicSWCInstanceRef()
        {
            ContextRPortRef = new ValueHolder<IRPortPrototype>(this);
            TargetModeGroupRef = new ValueHolder<IModeDeclarationGroupPrototype>(this);
        }

        public ValueHolder<IRPortPrototype> ContextRPortRef { get; }

        public ValueHolder<IModeDeclarationGroupPrototype> TargetModeGroupRef { get; }
    }
}
