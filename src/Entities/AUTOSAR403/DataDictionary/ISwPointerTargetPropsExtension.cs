/*
 * Checks the target category of pointer target properties against a fixed list of allowed category
 * names.
 */
using System.Linq;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  public static class ISwPointerTargetPropsExtension
  {
    private static readonly string[] validTargetCategories =
    {
      "VALUE",
      "DATA_REFERENCE",
      "FUNCTION_REFERENCE",
      "TYPE_REFERENCE",
      "STRUCTURE",
      "UNION",
      "ARRAY"
    };

    public static bool IsTargetCategoryValid(this ISwPointerTargetProps entity)
    {
      // The match is exact and case-sensitive, and a null target category returns false.
      if (validTargetCategories.Contains(entity.TargetCategory.Value))
      {
        return true;
      }

      return false;
    }


    public static string[] GetValidTargetCategories(this ISwPointerTargetProps entity)
    {
      return validTargetCategories;
    }
  }
}
