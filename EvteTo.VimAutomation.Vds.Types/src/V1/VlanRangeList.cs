/*
 * A mutable list of VlanRange values that converts to and from comma-separated text. Each
 * constructor fills the backing list once, either from parsed strings or by copying given ranges,
 * and every IList member then passes straight through to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Types.Resources;

namespace EvteTo.VimAutomation.Vds.Types.V1
{
   public class VlanRangeList : IList<VlanRange>
   {
      public const string Delimiter = ",";

      readonly IList<VlanRange> _list;

      public static bool TryParse(string rangesAsString, out VlanRangeList result)
      {
         result = null;
         IList<VlanRange> list;
         if (TryParseAsList(rangesAsString, out list))
         {
            result = new VlanRangeList(list);
            return true;
         }

         return false;
      }

      /// <summary>
      /// Splits on ',' and hands every piece to VlanRange.TryParse, so '1-5, 10' yields 1-5 and
      /// 10-10. Any empty piece fails: '' and '1,' both return false. A null string throws from
      /// Split.
      /// </summary>
      public static bool TryParseAsList(string rangesAsString, out IList<VlanRange> result)
      {
         return VlanRange.TryParse(rangesAsString.Split(Delimiter[0]), out result);
      }

      public VlanRangeList(string rangeAsString)
      {
         if (rangeAsString == null)
         {
            throw new ArgumentNullException("rangeAsString");
         }

         IList<VlanRange> list;
         if (!TryParseAsList(rangeAsString, out list))
         {
            throw new FormatException(
               string.Format(
                  Strings.Vds_Types_VlanRangeList_TryParse_FormatException, 
                  rangeAsString));
         }

         _list = list;
      }

      /// <summary>
      /// The cast makes the call resolve to the IEnumerable&lt;string&gt; constructor instead of
      /// this one; each array element is parsed as a single range, not split on commas.
      /// </summary>
      public VlanRangeList(params string[] rangesAsString)
         : this((IEnumerable<string>) rangesAsString)
      {
      }

      public VlanRangeList(IEnumerable<string> rangesAsString)
      {
         if (rangesAsString == null)
         {
            throw new ArgumentNullException("rangesAsString");
         }

         IList<VlanRange> ranges;
         if (!VlanRange.TryParse(rangesAsString, out ranges))
         {
            // Unlike the single-string constructor, this message is formatted without the input.
            throw new FormatException(
               string.Format(
                  Strings.Vds_Types_VlanRange_TryParse_FormatEnumException));
         }

         _list = ranges;
      }

      public VlanRangeList(IEnumerable<VlanRange> ranges)
      {
         // Copies the given ranges, so later changes to the source sequence do not reach this
         // list.
         _list = new List<VlanRange>(ranges);
      }

      public VlanRangeList()
      {
         _list = new List<VlanRange>();
      }

      public override string ToString()
      {
         string[] rangesAsString = new string[_list.Count];
         for (int i = 0; i < _list.Count; i++)
         {
            rangesAsString[i] = _list[i].ToString();
         }

         // Joins without spaces, giving for example '1-5,10-10', which the string constructor
         // parses back into equal ranges.
         return string.Join(Delimiter, rangesAsString);
      }

      #region IList<VlanRange> implementation

      public IEnumerator<VlanRange> GetEnumerator()
      {
         return _list.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         return GetEnumerator();
      }

      public void Add(VlanRange item)
      {
         _list.Add(item);
      }

      public void Clear()
      {
         _list.Clear();
      }

      public bool Contains(VlanRange item)
      {
         return _list.Contains(item);
      }

      public void CopyTo(VlanRange[] array, int arrayIndex)
      {
         _list.CopyTo(array, arrayIndex);
      }

      public bool Remove(VlanRange item)
      {
         return _list.Remove(item);
      }

      public int Count
      {
         get { return _list.Count; }
      }

      public bool IsReadOnly
      {
         // Reports writable; Add, Insert, the indexer setter and removals all change _list
         // directly.
         get { return false; }
      }

      public int IndexOf(VlanRange item)
      {
         return _list.IndexOf(item);
      }

      public void Insert(int index, VlanRange item)
      {
         _list.Insert(index, item);
      }

      public void RemoveAt(int index)
      {
         _list.RemoveAt(index);
      }

      public VlanRange this[int index]
      {
         get { return _list[index]; }
         set { _list[index] = value; }
      }
      #endregion
   }
}
