using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A reference to a mode group through a required port.
    /// </summary>
    public interface IRModeGroupInAtomicSWCInstanceRef : IModeGroupInAtomicSwcInstanceRef
    {
        ValueHolder<IRPortPrototype> ContextRPortRef { get; }

        ValueHolder<IModeDeclarationGroupPrototype> TargetModeGroupRef { get; }
    }
}
