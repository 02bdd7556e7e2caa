using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes
{
    /// <summary>
    /// What a provided port's interface reference accepts.
    /// </summary>
    public interface IProvidedInterfaceTref : IReferrable
    {
    }
}
