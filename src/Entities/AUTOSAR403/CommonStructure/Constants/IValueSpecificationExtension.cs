/*
 * Walks a value specification tree depth-first and returns the first constant reference whose
 * target is already on the current chain of constants. Constant references are followed into the
 * target's own value specification. Array elements and record fields are searched in order. Any
 * other kind of value ends its branch with null.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  public static class IValueSpecificationExtension
  {
    public static bool IsCircularDefined(this IValueSpecification valueSpec)
    {
      return GetCircularDefinedConstant(valueSpec) != null;
    }

    public static IConstantReference GetCircularDefinedConstant(this IValueSpecification valueSpec)
    {
      return GetCircularDefinedConstant(valueSpec, new HashSet<IConstantSpecification>());
    }

    internal static IConstantReference GetCircularDefinedConstant(IValueSpecification valueSpec, ISet<IConstantSpecification> set)
    {
      if (valueSpec != null)
      {
        if (valueSpec is IConstantReference)
        {
          IConstantReference constRef = valueSpec as IConstantReference;
          IConstantSpecification specRefSpec = constRef.ConstantRef.Value;

          // A reference with no target ends this branch without a cycle.
          if (specRefSpec != null)
          {
            // The set holds only the constants on the path from the root to here.
            if (set.Contains(specRefSpec))
            {
              return constRef;
            }

            set.Add(specRefSpec);
            IConstantReference ret = GetCircularDefinedConstant(specRefSpec.ValueSpec.Value, set);
            // Removing the constant after the recursion keeps the set limited to the current path.
            // Otherwise an array holding two references to the same constant C would report the
            // second reference as a cycle, though C never refers to itself.
            set.Remove(specRefSpec);
            return ret;
          }
        }
        else if (valueSpec is IArrayValueSpecification)
        {
          IArrayValueSpecification arrayValueSpec = valueSpec as IArrayValueSpecification;

          foreach (IValueSpecification element in arrayValueSpec.Elements)
          {
            IConstantReference elementRet = GetCircularDefinedConstant(element, set);

            if (elementRet != null)
            {
              return elementRet;
            }
          }
        }
        else if (valueSpec is IRecordValueSpecification)
        {
          IRecordValueSpecification recordValueSpec = valueSpec as IRecordValueSpecification;

          foreach (IValueSpecification field in recordValueSpec.Fields)
          {
            IConstantReference fieldRet = GetCircularDefinedConstant(field, set);

            if (fieldRet != null)
            {
              return fieldRet;
            }
          }
        }
      }

      return null;
    }
  }
}
