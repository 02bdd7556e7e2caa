/*
 * Reports whether a type's category is one of the unsupported kinds. Finds cycles of
 * implementation data type references, which can come from the type's own data definition
 * properties or from any nested sub-element. Also decides whether a type is simple, meaning a
 * VALUE type or a chain of type references that ends in one. The cycle search keeps a set of the
 * types on the current path. The simple-type test calls the cycle search before it follows a
 * reference.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
  public static class IImplementationDataTypeExtension
  {
    private static readonly string[] notSupportedCategories =
    {
      "DATA_REFERENCE",
      "FUNCTION_REFERENCE",
      "UNION"
    };

    /// <summary>
    /// The match is exact and case-sensitive.
    /// </summary>
    public static bool IsCategoryNotSupported(this IImplementationDataType entity)
    {
      if (notSupportedCategories.Contains(entity.Category.Value))
      {
        return true;
      }

      return false;
    }


    /// <summary>
    /// Returns the same static array on every call, and the entity argument is not read.
    /// </summary>
    public static string[] GetNotSupportedCategories(this IImplementationDataType entity)
    {
      return notSupportedCategories;
    }

    public static bool IsCircularDefined(this IImplementationDataType dataType)
    {
      return GetCircularDefinedType(dataType) != null;
    }

    public static IImplementationDataType GetCircularDefinedType(this IImplementationDataType dataType)
    {
      return GetCircularDefinedType(dataType, new HashSet<IImplementationDataType>());
    }

    /// <summary>
    /// The return value is the type whose reference closes the cycle. For example, A refers to B
    /// and B refers to A. The set becomes {A}, then {A, B}, and then B's reference to A is found in
    /// the set, so B is returned.
    /// </summary>
    internal static IImplementationDataType GetCircularDefinedType(IImplementationDataType dataType, ISet<IImplementationDataType> set)
    {
      // Types are added when they are entered and removed only when no cycle was found under them,
      // so the set always holds the current reference path.
      set.Add(dataType);

      ISwDataDefProps dataDefProps = dataType.SwDataDefProps.Value;

      if (dataDefProps != null)
      {
        ISwDataDefPropsConditional conditional = dataDefProps.GetConditional();
        if(conditional != null)
        {
          IImplementationDataType referencedType = conditional.ImplementationDataTypeRef.Value;

          if (referencedType != null)
          {
            if(set.Contains(referencedType))
            {
              return dataType;
            }
            else
            {              
              IImplementationDataType retVal = GetCircularDefinedType(referencedType, set);
              if (retVal != null)
              {
                return retVal;
              }
            }
          }
        }
      }
      
      // Each sub-element is searched with the owning type passed along, so a cycle found through
      // an element reports the owning type.
      foreach (IImplementationDataTypeElement element in dataType.SubElements)
      {
        IImplementationDataType retVal = GetCircularDefinedType(dataType, element, set);
        if (retVal != null)
        {
          return retVal;
        }
      }

      // Removing the type lets a sibling branch refer to it again without that being reported as a
      // cycle.
      set.Remove(dataType);

      return null;
    }

    /// <summary>
    /// The elements themselves are never added to the set; only implementation data types are.
    /// Nested sub-elements are searched recursively with the same owning type.
    /// </summary>
    internal static IImplementationDataType GetCircularDefinedType(IImplementationDataType dataType, IImplementationDataTypeElement element, ISet<IImplementationDataType> set)
    {
      ISwDataDefProps dataDefProps = element.SwDataDefProps.Value;      

      if (dataDefProps != null)
      {
        ISwDataDefPropsConditional conditional = dataDefProps.GetConditional();
        if(conditional != null)
        {
          IImplementationDataType referencedType = conditional.ImplementationDataTypeRef.Value;

          if (referencedType != null)
          {
            if (set.Contains(referencedType))
            {
              return dataType;
            }
            else
            {
              IImplementationDataType retVal = GetCircularDefinedType(referencedType, set);
              if (retVal != null)
              {
                return retVal;
              }
            }
          }
        }        
      }

      foreach (IImplementationDataTypeElement subElement in element.SubElements)
      {
        IImplementationDataType retVal = GetCircularDefinedType(dataType, subElement, set);
        if (retVal != null)
        {
          return retVal;
        }
      }

      return null;
    }

    /// <summary>
    /// Tests whether this instance is a simple type (i.e. a data type which is not a structure or an array).
    /// </summary>
    /// <param name="dataType">The data type which should be tested for being a simple type.</param>
    /// <returns>true, if it is a simple type, otherwise false.</returns>
    public static bool IsSimpleType(this IImplementationDataType dataType)
    {
      // A null type counts as simple.
      if (dataType == null)
      {
        return true;
      }

      // A type is simple when it is VALUE, or TYPE_REFERENCE to a simple type through any number
      // of steps. A type on a cycle of references never reaches a VALUE, so it is not simple.
      return dataType.Category.Value == "VALUE" ||
        (dataType.Category.Value == "TYPE_REFERENCE" && dataType.TypeReference != null &&
         !dataType.IsCircularDefined() && dataType.TypeReference.IsSimpleType());
    }
  }
}
