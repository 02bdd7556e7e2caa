/*
 * Flags application data types whose Category value is one of six fixed names, and exposes that
 * list.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    public static class IApplicationDataTypeExtension
    {
        private static readonly string[] notSupportedCategories = { "COM_AXIS", "RES_AXIS", "CURVE", "MAP", "UNION", "VAL_BLK" };

        public static bool IsCategoryNotSupported(this IApplicationDataType entity)
        {
            // Enumerable.Contains uses the default string comparer here, so matching is exact and
            // case-sensitive.
            if (notSupportedCategories.Contains(entity.Category.Value))
            {
                return true;
            }
            else 
            {
                return false;
            }
        }

        /// <summary>
        /// Returns all categories not supported by VariableDataPrototypes.
        /// </summary>
        /// <returns> Returns all categories not supported by VariableDataPrototypes.</returns>
        public static string[] GetNotSupportedCategories(this IApplicationDataType entity)
        {
            // Returns the shared static array itself, so writing into it would change what
            // IsCategoryNotSupported checks.
            return notSupportedCategories;
        }
    }
}
