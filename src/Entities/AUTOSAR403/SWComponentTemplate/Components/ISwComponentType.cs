using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// A software component type; its ports are owned by it.
    /// </summary>
    public interface ISwComponentType : IReferrable
    {
        PortPrototypeList Ports { get; }
    }
}
