/*
 * Parses, holds and prints one VLAN ID range as a start and end integer, reading either a single
 * ID or two IDs joined by '-'. The list overload of TryParse runs the single-range parser over
 * each string, and VlanRangeList builds on it.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Types.Resources;

namespace EvteTo.VimAutomation.Vds.Types.V1
{
   /// <summary>
   /// Represents a range of continuous VLAN IDs. This type is immutable.
   /// </summary>
   public class VlanRange
   {
      public const char RangeDelimiter = '-';

      /// <summary>
      /// Splitting into more than two parts fails, so '1-2-3' returns false, and a leading minus
      /// leaves an empty first part, so '-5' fails too. Values are kept in written order with no
      /// bounds or ordering check: '20-10' gives StartVlanId 20 and EndVlanId 10. A null string
      /// throws from Split.
      /// </summary>
      public static bool TryParse(string range, out VlanRange result)
      {
         result = null;

         // Split on range delimiter to support single VLAN IDs and ranges.
         var startEndVlanId = range.Split(RangeDelimiter);

         // Check if we have 2 parts (Start and End VLAN ID). If not,
         // one part supports single VLAN ID specification.
         if (startEndVlanId.Length != 2 && startEndVlanId.Length != 1)
         {
            return false;
         }

         string startVlanString = startEndVlanId[0].Trim();
         int startVlanId;
         bool success = false;
         if (int.TryParse(startVlanString, out startVlanId))
         {
            int endVlanId;
            if (startEndVlanId.Length == 2)
            {
               success = int.TryParse(startEndVlanId[1].Trim(), out endVlanId);
            }
            else
            {
               endVlanId = startVlanId;
               success = true;
            }

            if (success)
            {
               result = new VlanRange(startVlanId, endVlanId);
            }
         }

         return success;
      }

      /// <summary>
      /// Stops at the first bad string and leaves result null; an empty sequence yields an empty
      /// list and true.
      /// </summary>
      public static bool TryParse(IEnumerable<string> rangeAsStrings, out IList<VlanRange> result)
      {
         result = null;
         bool success = true;
         var list = new List<VlanRange>();
         foreach (string rangeAsString in rangeAsStrings)
         {
            VlanRange range;
            if (!TryParse(rangeAsString, out range))
            {
               success = false;
               break;
            }

            list.Add(range);
         }

         if (success)
         {
            result = list;
         }

         return success;
      }

      public int StartVlanId { get; protected set; }
      public int EndVlanId { get; protected set; }

      public VlanRange(int startVlanId, int endVlanId)
      {
         StartVlanId = startVlanId;
         EndVlanId = endVlanId;
      }

      /// <summary>
      /// On failure, throws FormatException using the resource message with the input placed into
      /// it.
      /// </summary>
      public VlanRange(string rangeAsString)
      {
         VlanRange result;
         if (!TryParse(rangeAsString, out result))
         {
            throw new FormatException(
               string.Format(
                  Strings.Vds_Types_VlanRange_TryParse_FormatException,
                  rangeAsString));
         }

         StartVlanId = result.StartVlanId;
         EndVlanId = result.EndVlanId;
      }

      /// <summary>
      /// A single ID prints as a pair, so 7 becomes '7-7', which TryParse reads back to the same
      /// values.
      /// </summary>
      public override string ToString()
      {
         return string.Format("{0}{1}{2}", StartVlanId, RangeDelimiter, EndVlanId);
      }

   }
}
