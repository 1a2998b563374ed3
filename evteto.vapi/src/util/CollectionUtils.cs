using System.Collections.Generic;

namespace evteto.vapi.util {

    /// <summary>
    /// Utilities for Collections, e.g. <see cref="Dictionary{K, V}"/>, <see cref="IList{T}"/>, etc
    /// </summary>
    public class CollectionUtils {

        /// <summary>
        /// Convenience method to add a value to a list inside a dictionary. 
        /// <para> This method determines if a list exists for the given key, adding 
        /// if necessary. Then it adds the value to that list. This is similar to
        /// the Guava Multimap.put(K key, V value) method.</para>
        /// </summary>
        /// <typeparam name="K">Type of the key in the map</typeparam>
        /// <typeparam name="V">Type of entries in the List</typeparam>
        /// <param name="key">Key to store the value against</param>
        /// <param name="value">Value to be added</param>
        /// <param name="dict">Dictionary to which the value is to be added</param>
        public static void AddListEntryToDictionaryOfLists<K, V>(K key, V value,
            IDictionary<K, List<V>> dict) {

            // TryGetValue leaves lv null when the key is absent, so a stored null list is also
            // replaced, and Add then throws because the key already exists.
            List<V> lv = null;
            dict.TryGetValue(key, out lv);
            if (lv == null) {
                lv = new List<V>();
                dict.Add(key, lv);
            }
            // Duplicate values are kept; the list records every call in order.
            lv.Add(value);
        }
    }
}
