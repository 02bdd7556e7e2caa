using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The base of the software component types.
    /// </summary>
    public abstract class SwComponentType : Referrable, ISwComponentType
    {
        protected SwComponentType()
        {
            Ports = new PortPrototypeList(this);
        }

        public PortPrototypeList Ports { get; }
    }
}
