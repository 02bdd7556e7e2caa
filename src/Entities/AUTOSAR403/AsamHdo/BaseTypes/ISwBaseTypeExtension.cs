/*
 * Checks the encoding string of a software base type against two fixed lists. One list holds the
 * encodings accepted as valid. The other holds the character encodings that are reported as not
 * supported, and each of these also appears in the valid list. So an encoding can be valid and not
 * supported at the same time.
 */
using System.Linq;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
  public static class ISwBaseTypeExtension
  {
    private static readonly string[] validEncodings =
    {
      "1C",
      "2C",
      "BCD-P",
      "BCD-UP",
      "DSP-FRACTIONAL",
      "SM",
      "IEEE754",
      "ISO-8859-1",
      "ISO-8859-2",
      "WINDOWS-1252",
      "UTF-8",
      "UCS-2",
      "NONE",
      "VOID",
      "BOOLEAN"
    };

    public static bool IsEncodingValid(this ISwBaseType entity)
    {
      // The match is exact and case-sensitive, so "utf-8" fails. A null encoding also fails,
      // because neither list holds null.
      return validEncodings.Contains(entity.BaseTypeEncoding.Value);
    }


    /// <summary>
    /// Returns the same static array on every call, and the entity argument is not read.
    /// </summary>
    public static string[] GetValidEncodings(this ISwBaseType entity)
    {
      return validEncodings;
    }

    private static readonly string[] notSupportedEncodings =
    {
      "ISO-8859-1",
      "ISO-8859-2",
      "WINDOWS-1252",
      "UTF-8",
      "UCS-2"
    };

    public static bool IsEncodingNotSupported(this ISwBaseType entity)
    {
      return notSupportedEncodings.Contains(entity.BaseTypeEncoding.Value);
    }


    public static string[] GetNotSupportedEncodings(this ISwBaseType entity)
    {
      return notSupportedEncodings;
    }
  }
}
