/*
 * Builds a display string for a primitive data type's scaling: the compu method check's message
 * text if the check fails, else the compu method's short name, or an empty string when none is
 * set.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    public static class IApplicationPrimitiveDataTypeExtension
    {
        /// <summary>
        /// Returns a readable string for the DataType
        /// </summary>
        /// <returns>The scaling as string for a DataType</returns>
        public static string ReadableScalingText(this IApplicationPrimitiveDataType adt)
        {
            ElementCheckResult result = adt.CheckCompuMethod();
            // A failing check takes priority over the short name, even when a compu method is set.
            if (result == false)
            {
                return result.MessageText;
            }
            if (adt.CompuMethod != null)
            {
                return adt.CompuMethod.ShortName.Value;
            }
            else
            {
                return "";
            }
        }
    }
}
