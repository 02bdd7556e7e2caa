using System;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  public static class ISwAddrMethodExtension
  {
    /// <summary>
    /// Options are joined with ";" so TrySetOptions can split the string back into the same list.
    /// </summary>
    public static String ReadableOptions(this ISwAddrMethod swAddrMethod)
    {
      if (swAddrMethod.Options == null)
      {
        return null;
      }

      return string.Join(";", swAddrMethod.Options.ToArray());
    }

    public static ElementCheckResult TrySetOptions(this ISwAddrMethod swAddrMethod, string options)
    {
      // Checked before anything is cleared, so a read-only method keeps its options.
      ElementCheckResult writeCheck = swAddrMethod.CheckIsWriteable();
      if (writeCheck == false)
      {
        return writeCheck;
      }

      // Existing options are cleared first and put back when an option is rejected, so a failed
      // call leaves the options as they were. Null, empty or whitespace input leaves an empty list.
      string[] previous = swAddrMethod.Options.ToArray();
      swAddrMethod.Options.Clear();
      if (!string.IsNullOrWhiteSpace(options))
      {
        // Empty pieces, as from "a;;b", are passed to CheckAdd as empty strings, and no whitespace
        // is trimmed.
        foreach (string option in options.Split(';'))
        {
          // Each option is checked before it is added, and the loop stops at the first rejected
          // one.
          ElementCheckResult result = swAddrMethod.Options.CheckAdd(option);
          if (!result)
          {
            swAddrMethod.Options.Clear();
            foreach (string kept in previous)
            {
              swAddrMethod.Options.Add(kept);
            }

            return result;
          }

          swAddrMethod.Options.Add(option);
        }
      }

      return ElementCheckResult.Empty;
    }
  }
}
