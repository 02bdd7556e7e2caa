/*
 * The common base of the application data types. It adds a category to the data definition props
 * inherited from HasSwDataDefProps.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The base of the application data types.
    /// </summary>
    public abstract class ApplicationDataType : HasSwDataDefProps, IApplicationDataType
    {
        protected ApplicationDataType()
        {
            // No rule is passed for this holder, unlike ShortName, which is checked by
            // CheckIdentifier.
            Category = new ValueHolder<string>(this);
        }

        public ValueHolder<string> Category { get; }
    }
}
