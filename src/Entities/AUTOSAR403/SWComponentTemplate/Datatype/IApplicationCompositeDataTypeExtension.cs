/*
 * Detects cycles in the type graph of composite application data types by depth-first search. The
 * public entry starts an empty set holding the types on the current path; a dispatch overload
 * routes arrays and records to their own overloads, which add themselves, walk their element or
 * elements, and remove themselves if nothing cyclic was found. An element whose type is already on
 * the path is returned as the cyclic one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Extension-Methods for the IApplicationCompositeDataType
    /// </summary>
    public static class IApplicationCompositeDataTypeExtension
    {
        /// <summary>
        /// Checks if a given ApplicationCompositeDataType is circular defined
        /// </summary>
        /// <param name="dataType">The ApplicationCompositeDataType to check</param>
        /// <returns>True if the ApplicationCompositeDataType is circular defined otherwise false</returns>
        public static bool IsCircularDefined(this IApplicationCompositeDataType dataType)
        {
            return GetCircularDefinedElement(dataType) != null;
        }

        /// <summary>
        /// Checks if a given ApplicationCompositeDataType is circular defined
        /// </summary>
        /// <param name="dataType">The ApplicationCompositeDataType to check</param>
        /// <returns>Null if the ApplicationCompositeDataType is not circular defined otherwise the element that is circular defined</returns>
        public static IApplicationCompositeElementDataPrototype GetCircularDefinedElement(this IApplicationCompositeDataType dataType)
        {
            // A fresh set per call keeps each check independent; one set is shared and mutated by
            // every recursive overload of a single search.
            return GetCircularDefinedElement(dataType, new HashSet<IApplicationCompositeDataType>());
        }
        internal static IApplicationCompositeElementDataPrototype GetCircularDefinedElement(IApplicationCompositeDataType dataType, ISet<IApplicationCompositeDataType> set)
        {
            // Types that are neither array nor record return null and so count as acyclic.
            if (dataType is IApplicationArrayDataType)
            {
                return GetCircularDefinedElement(dataType as IApplicationArrayDataType, set);
            }
            if (dataType is IApplicationRecordDataType)
            {
                return GetCircularDefinedElement(dataType as IApplicationRecordDataType, set);
            }
            return null;
        }
        internal static IApplicationCompositeElementDataPrototype GetCircularDefinedElement(IApplicationArrayDataType dataType, ISet<IApplicationCompositeDataType> set)
        {
            set.Add(dataType);
            IApplicationCompositeElementDataPrototype element = GetCircularDefinedElement(dataType.Element.Value, set);
            if (element != null)
            {
                return element;
            }
            // Removing the type on the way back keeps only the current path in the set, so a type
            // reached twice through sibling branches is not taken for a cycle.
            set.Remove(dataType);
            return null;
        }
        internal static IApplicationCompositeElementDataPrototype GetCircularDefinedElement(IApplicationRecordDataType dataType, ISet<IApplicationCompositeDataType> set)
        {
            set.Add(dataType);
            // Elements are tried in order, and the first cyclic one found ends the search.
            foreach (IApplicationRecordElement element in dataType.Elements)
            {
                IApplicationCompositeElementDataPrototype returnElement = GetCircularDefinedElement(element, set);
                if (returnElement != null)
                {
                    return returnElement;
                }
            }
            set.Remove(dataType);
            return null;
        }
        internal static IApplicationCompositeElementDataPrototype GetCircularDefinedElement(IApplicationCompositeElementDataPrototype element, ISet<IApplicationCompositeDataType> set)
        {
            if (element != null)
            {
                // When the referenced type is not composite, the as cast yields null and the
                // descent stops with null.
                IApplicationCompositeDataType dataType = element.TypeTref.Value as IApplicationCompositeDataType;
                if (dataType != null)
                {
                    // Example: record R has element e typed R; R is already in the set when e is
                    // visited, so e is returned.
                    if (set.Contains(dataType))
                    {
                        return element;
                    }
                    return GetCircularDefinedElement(dataType, set);
                }
            }
            return null;
        }
    }
}
