using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An element of an application array or record data type.
    /// </summary>
    public interface IApplicationCompositeElementDataPrototype : IReferrable
    {
        ValueHolder<IApplicationDataType> TypeTref { get; }
    }
}
