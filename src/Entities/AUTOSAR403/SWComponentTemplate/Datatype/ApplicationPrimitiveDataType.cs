/*
 * Reads a primitive type's computation method through its data definition props and checks that
 * reference. Props that are absent count as having no method rather than as an error.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application data type of a single value.
    /// </summary>
    public class ApplicationPrimitiveDataType : ApplicationDataType, IApplicationPrimitiveDataType
    {
        public ICompuMethod CompuMethod
        {
            get
            {
                // Without props there is no method to read, so the getter returns null instead of
                // throwing.
                if (SwDataDefProps.Value == null)
                {
                    return null;
                }

                return SwDataDefProps.Value.GetConditional().CompuMethodRef.Value;
            }
        }

        public ElementCheckResult CheckCompuMethod()
        {
            if (SwDataDefProps.Value == null)
            {
                // Absent props leave nothing to check, so the result is Empty, the same result
                // CheckIdentifier gives on success.
                return ElementCheckResult.Empty;
            }

            // Otherwise the result is whatever CompuMethodRef.CheckGet reports about reading the
            // reference, so it matches what the getter above would find.
            return SwDataDefProps.Value.GetConditional().CompuMethodRef.CheckGet();
        }
    }
}
