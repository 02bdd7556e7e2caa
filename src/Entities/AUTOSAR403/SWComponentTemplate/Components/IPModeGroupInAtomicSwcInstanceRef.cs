using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A reference to a mode group through a provided port.
    /// </summary>
    public interface IPModeGroupInAtomicSwcInstanceRef : IModeGroupInAtomicSwcInstanceRef
    {
        ValueHolder<IPPortPrototype> ContextPPortRef { get; }

        ValueHolder<IModeDeclarationGroupPrototype> TargetModeGroupRef { get; }
    }
}
