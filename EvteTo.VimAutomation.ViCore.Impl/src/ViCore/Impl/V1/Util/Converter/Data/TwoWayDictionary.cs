using System.Collections;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.Data
{
   /// <summary>
   /// A one-to-one map read in both directions: by key for the value and by value for the key
   /// (enum value to server string and back).
   /// </summary>
   internal class TwoWayDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
   {
      private readonly Dictionary<TKey, TValue> _forward = new Dictionary<TKey, TValue>();
      private readonly Dictionary<TValue, TKey> _reverse = new Dictionary<TValue, TKey>();

      /// <summary>
      /// Adds a pair; a key or a value given twice throws, since either way would then have two
      /// answers.
      /// </summary>
      public void Add(TKey key, TValue value)
      {
         _forward.Add(key, value);
         _reverse.Add(value, key);
      }

      public bool Contains(TKey key)
      {
         return _forward.ContainsKey(key);
      }

      /// <summary>
      /// The value of a key; an unknown key throws KeyNotFoundException.
      /// </summary>
      public TValue this[TKey key]
      {
         get { return _forward[key]; }
      }

      /// <summary>
      /// The key of a value; an unknown value throws KeyNotFoundException.
      /// </summary>
      public TKey this[TValue value]
      {
         get { return _reverse[value]; }
      }

      public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
      {
         return _forward.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         return GetEnumerator();
      }
   }
}
