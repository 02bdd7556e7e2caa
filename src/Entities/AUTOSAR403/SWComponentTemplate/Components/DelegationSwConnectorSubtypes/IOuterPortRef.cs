using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.DelegationSwConnectorSubtypes
{
    /// <summary>
    /// What a delegation connector's outer port reference accepts.
    /// </summary>
    public interface IOuterPortRef : IReferrable
    {
    }
}
