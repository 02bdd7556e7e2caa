/*
 * Declares what every application data type has: a referrable element with data-definition props
 * and a category.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application data type.
    /// </summary>
    public interface IApplicationDataType : IReferrable, IHasSwDataDefProps
    {
        /// <summary>
        /// A plain holder with no owner-child link: read through Value, changed through Set,
        /// CheckSet or TrySet.
        /// </summary>
        ValueHolder<string> Category { get; }
    }
}
