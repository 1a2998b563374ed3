/*
 * Wraps a Dictionary so that every value is stored with the DateTime.Now tick count of its last
 * write. Reads through TryGetValue, the indexer, Values and enumeration hide entries older than
 * the timeout in seconds. A negative timeout, which the parameterless constructor sets, turns
 * expiry off. Expired entries are only hidden, not removed, until the timer's Elapsed handler
 * rebuilds _data with just the live ones. Until then, Count, Keys, ContainsKey and Contains still
 * see them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Timers;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   public class CacheDictionary<TKey, TValue> : IDictionary<TKey, TValue>
   {
      private Timer _cleanTimer;
      /// <summary>
      /// Expiry age in whole seconds. A negative value means entries never expire.
      /// </summary>
      private int _timeout;
      /// <summary>
      /// Maps each key to a pair of its write time in ticks and its value. IsDataExpired compares
      /// that tick stamp against the current time.
      /// </summary>
      private Dictionary<TKey, KeyValuePair<long, TValue>> _data = new Dictionary<TKey, KeyValuePair<long, TValue>>();

      #region Constructor
      /// <summary>
      /// To set an expiration time for the data in the cache. Typical usage scenario, when we want to cache the parameter values for dynamic parameters. We want the data to expire after sometime. 
      /// </summary>
      /// <param name="timeout">should be in seconds</param>
      public CacheDictionary(int timeout)
      {
         _timeout = timeout;
         // System.Timers.Timer takes milliseconds, so a timeout of 30 seconds becomes a 30000 ms
         // interval.
         _cleanTimer = new Timer(_timeout*1000);
         _cleanTimer.Elapsed += new ElapsedEventHandler(_cleanTimer_Elapsed);
      }

      public CacheDictionary()
      {
         // No timer is created on this path, so _cleanTimer stays null. With -1, IsDataExpired
         // never reports an entry as expired.
         _timeout = -1;
      }
      #endregion

      #region IDictionary<TKey,TValue> Members

      public void Add(TKey key, TValue value)
      {
         // Throws on a key that is already present, even when that entry has expired and is only
         // hidden.
         _data.Add(key, new KeyValuePair<long, TValue>(DateTime.Now.Ticks, value));
      }

      public bool ContainsKey(TKey key)
      {
         return _data.ContainsKey(key);
      }

      public ICollection<TKey> Keys
      {
         get
         {
            return _data.Keys;
         }
      }

      public bool Remove(TKey key)
      {
         return _data.Remove(key);
      }

      /// <summary>
      /// Returns false both for a missing key and for an expired one, and leaves value at
      /// default(TValue) in both cases.
      /// </summary>
      public bool TryGetValue(TKey key, out TValue value)
      {
         bool retVal = false;
         value = default(TValue);

         KeyValuePair<long, TValue> kvp;
         if (_data.TryGetValue(key,out kvp))
         {
            if (!IsDataExpired(kvp.Key))
            {
               value = kvp.Value;
               retVal = true;
            }
         }
         return retVal;
      }

      public ICollection<TValue> Values
      {
         get
         {
            // Builds a snapshot of unexpired values only, so writes made after the call don't show
            // up in the returned array.
            List<TValue> retVal = new List<TValue>();
            foreach (KeyValuePair<long, TValue> kvp in _data.Values)
            {
               if (!IsDataExpired(kvp.Key))
               {
                  retVal.Add(kvp.Value);
               }
            }
            return retVal.ToArray();
         }
      }

      public TValue this[TKey key]
      {
         get
         {
            // Throws KeyNotFoundException for a missing key, but an expired key yields
            // default(TValue) instead.
            KeyValuePair<long, TValue> kvp = _data[key];
            if (!IsDataExpired(kvp.Key))
            {
               return kvp.Value;
            }
            else
            {
               return default(TValue);
            }
         }
         set
         {
            // Overwrites any existing entry without throwing and restarts its age at the current
            // time.
            _data[key] = new KeyValuePair<long, TValue>(DateTime.Now.Ticks, value);
         }
      }

      #endregion

      #region ICollection<KeyValuePair<TKey,TValue>> Members

      public void Add(KeyValuePair<TKey, TValue> item)
      {
         _data.Add(item.Key, new KeyValuePair<long, TValue>(DateTime.Now.Ticks, item.Value));
      }

      public void Clear()
      {
         _data.Clear();
      }

      public bool Contains(KeyValuePair<TKey, TValue> item)
      {
         if (_data.ContainsKey(item.Key))
         {
            // Compares the stored value without checking expiry, so an expired entry can still
            // match.
            return EqualityComparer<TValue>.Default.Equals(_data[item.Key].Value, item.Value);
         }
         return false;
      }

      public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
      {
         //Since we are not using this, we are not implementing this.
         throw new NotImplementedException();
      }

      public int Count
      {
         get
         {
            // Includes expired entries not yet purged, so Count can exceed the number of pairs
            // that enumeration yields.
            return _data.Count;
         }
      }

      public bool IsReadOnly
      {
         get
         {
            return false;
         }
      }

      public bool Remove(KeyValuePair<TKey, TValue> item)
      {
         // Removes by key alone; the value in item is not compared.
         return _data.Remove(item.Key);
      }

      #endregion

      #region IEnumerable<KeyValuePair<TKey,TValue>> Members

      /// <summary>
      /// Walks _data lazily and skips expired entries. Adding or removing through this instance
      /// during the walk makes the Dictionary enumerator throw on the next MoveNext.
      /// </summary>
      public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
      {
         IEnumerator<KeyValuePair<TKey, KeyValuePair<long, TValue>>> ie = _data.GetEnumerator();
         while (ie.MoveNext())
         {
            if (!IsDataExpired(ie.Current.Value.Key))
            {
               yield return new KeyValuePair<TKey, TValue>(ie.Current.Key, ie.Current.Value.Value);
            }
         }
      }

      #endregion

      #region IEnumerable Members

      IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
         return GetEnumerator();
      }

      #endregion

      #region Private Methods
      private void _cleanTimer_Elapsed(object sender, ElapsedEventArgs e)
      {
         lock (this)
         {
            // Copies the live entries into a fresh dictionary in one pass and swaps it in, which
            // drops the expired ones.
            Dictionary<TKey, KeyValuePair<long, TValue>> newData = new Dictionary<TKey, KeyValuePair<long, TValue>>();
            foreach (KeyValuePair<TKey, KeyValuePair<long, TValue>> kvp in _data)
            {
               if (!IsDataExpired(kvp.Value.Key))
               {
                  newData.Add(kvp.Key, kvp.Value);
               }
            }
            _data.Clear();
            _data = newData;
         }
      }
      private bool IsDataExpired(long storedTime)
      {
         if (_timeout >= 0)
         {
            // Ticks are 100 ns, so dividing by 10,000,000 gives whole seconds, truncated. With a
            // timeout of 60, an entry 60.9 s old counts as 60 and stays live, while one 61.2 s old
            // counts as 61 and is expired.
            return (((DateTime.Now.Ticks - storedTime) / 10000000)) > _timeout;
         }
         else
         {
            return false;
         }
      }
      #endregion
   }
}
