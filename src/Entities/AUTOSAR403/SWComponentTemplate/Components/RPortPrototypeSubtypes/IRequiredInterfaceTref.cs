using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes
{
    /// <summary>
    /// What a required port's interface reference accepts.
    /// </summary>
    public interface IRequiredInterfaceTref : IReferrable
    {
    }
}
