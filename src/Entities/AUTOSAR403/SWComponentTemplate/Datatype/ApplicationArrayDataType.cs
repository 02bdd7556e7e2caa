/*
 * An array data type whose single element sits in Element, alongside the category and data
 * definition props it inherits from ApplicationDataType.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application array data type.
    /// </summary>
    public class ApplicationArrayDataType : ApplicationDataType, IApplicationArrayDataType
    {
        public ApplicationArrayDataType()
        {
            // The holder starts empty and takes an ApplicationArrayElement, which carries its own
            // TypeTref.
            Element = new ValueHolder<IApplicationArrayElement>(this, true);
        }

        public ValueHolder<IApplicationArrayElement> Element { get; }
    }
}
