using System.Collections;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// A list that several worker threads add to at once; reads take a snapshot.
   /// </summary>
   public class ThreadSafeList : IEnumerable
   {
      private readonly List<object> _items = new List<object>();

      public void Add(object item)
      {
         lock (_items)
         {
            _items.Add(item);
         }
      }

      public void AddRange(IEnumerable items)
      {
         lock (_items)
         {
            foreach (var item in items)
            {
               _items.Add(item);
            }
         }
      }

      public int Count
      {
         get
         {
            lock (_items)
            {
               return _items.Count;
            }
         }
      }

      /// <summary>
      /// Takes every item out of the list, in the order they were added.
      /// </summary>
      public object[] RemoveAll()
      {
         lock (_items)
         {
            var result = _items.ToArray();
            _items.Clear();
            return result;
         }
      }

      public object[] ToArray()
      {
         lock (_items)
         {
            return _items.ToArray();
         }
      }

      public IEnumerator GetEnumerator()
      {
         return ToArray().GetEnumerator();
      }
   }
}
