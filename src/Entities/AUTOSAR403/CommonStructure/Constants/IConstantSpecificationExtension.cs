/*
 * Finds whether a constant's value, followed through constant references, leads back to a constant
 * already on the chain. The constant itself is put in the visited set first, so a reference back
 * to it is reported as circular.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  public static class IConstantSpecificationExtension
  {
    public static bool IsCircularDefined(this IConstantSpecification constSpec)
    {
      return GetCircularDefinedConstant(constSpec) != null;
    }

    public static IConstantReference GetCircularDefinedConstant(this IConstantSpecification constSpec)
    {
      IValueSpecification valueSpec = constSpec.ValueSpec.Value;

      // A constant with no value specification cannot form a cycle, so the result is null.
      if (valueSpec == null)
      {
        return null;
      }

      System.Collections.Generic.ISet<IConstantSpecification> set = new System.Collections.Generic.HashSet<IConstantSpecification>();
      set.Add(constSpec);

      return IValueSpecificationExtension.GetCircularDefinedConstant(valueSpec, set);
    }
  }
}
