/*
 * Checks the category of an application value specification against a fixed list of allowed
 * category names.
 */
using System.Linq;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  public static class IApplicationValueSpecificationExtension
  {
    private static readonly string[] validCategories =
    {
      "VALUE",
      "VAL_BLK",
      "STRUCTURE",
      "ARRAY",
      "STRING",
      "BOOLEAN",
      "CURVE",
      "MAP"
    };

    public static bool IsCategoryValid(this IApplicationValueSpecification entity)
    {
      // The match is exact and case-sensitive. A null category is not in the list, so it returns
      // false.
      if (validCategories.Contains(entity.Category.Value))
      {
        return true;
      }

      return false;
    }


    public static string[] GetValidCategories(this IApplicationValueSpecification entity)
    {
      return validCategories;
    }
  }
}
