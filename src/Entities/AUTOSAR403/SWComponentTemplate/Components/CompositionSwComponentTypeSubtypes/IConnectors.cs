using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes
{
    /// <summary>
    /// What a composition's Connectors holds.
    /// </summary>
    public interface IConnectors : IReferrable
    {
    }
}
