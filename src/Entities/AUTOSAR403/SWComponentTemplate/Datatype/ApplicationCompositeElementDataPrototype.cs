using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The base of the elements of application array and record data types.
    /// </summary>
    public abstract class ApplicationCompositeElementDataPrototype : Referrable, IApplicationCompositeElementDataPrototype
    {
        protected ApplicationCompositeElementDataPrototype()
        {
            TypeTref = new ValueHolder<IApplicationDataType>(this);
        }

        public ValueHolder<IApplicationDataType> TypeTref { get; }
    }
}
