using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A reference to a mode group through a port of an atomic software component.
    /// </summary>
    public interface IModeGroupInAtomicSwcInstanceRef : IARObject
    {
    }
}
