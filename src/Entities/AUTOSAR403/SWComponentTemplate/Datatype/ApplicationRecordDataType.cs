/*
 * Models an application record data type whose elements sit in an element list owned by the
 * record, so each added element becomes the record's child.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application record data type.
    /// </summary>
    public class ApplicationRecordDataType : ApplicationDataType, IApplicationRecordDataType
    {
        public ApplicationRecordDataType()
        {
            // With no rule given, CheckAdd on this list only asks whether the record is writeable.
            Elements = new ElementList<IApplicationRecordElement>(this);
        }

        public ElementList<IApplicationRecordElement> Elements { get; }
    }
}
