using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.data.value;

namespace evteto.vapi.util {
    /// <summary>
    /// Utilities
    /// </summary>
    public class Utils {

        /// <summary>
        /// Convenience method to add a value to a list inside a dictionary. 
        /// 
        /// This method determines if a list exists for the given key, adding 
        /// if necessary. Then it adds the value to that list. This is similar to
        /// the Guava Multimap.put(K key, V value) method.
        /// </summary>
        /// <remarks>
        /// 
        /// <para>
        /// Convenience method to add a value to a list inside a dictionary.
        /// </para>
        /// 
        /// This method determines if a list exists for the given key, adding 
        /// if necessary. Then it adds the value to that list. This is similar to
        /// the Guava Multimap.put(K key, V value) method.
        /// 
        /// <typeparam name="K">Type of the key in the map</typeparam>
        /// <typeparam name="V">Type of entries in the List</typeparam>
        /// <param name="key">Key to store the value against</param>
        /// <param name="value">Value to be added</param>
        /// <param name="dict">Dictionary to which the value is to be added</param>
        /// </remarks>
        public static void AddListEntryToDictionaryOfLists<K, V>(K key, V value,
            IDictionary<K, List<V>> dict) {

            // A missing key gives a null list that is created and stored; a key mapped to null
            // would make dict.Add throw on the duplicate key.
            List<V> lv = null;
            dict.TryGetValue(key, out lv);
            if (lv == null) {
                lv = new List<V>();
                dict.Add(key, lv);
            }
            lv.Add(value);
        }

        /// <summary>
        /// Append query to path. If `query` is null or empty, then `path` is returned.
        /// </summary>
        /// <param name="path">URL path to which query parameter will be appended to</param>
        /// <param name="query">Query parameter to be appended to URL</param>
        /// <returns>return a string of concatenated path and query parameter</returns>
        public static string AppendQueryToPath(string path, string query) {
            // Null or empty query returns path unchanged; a null path with a non-empty query
            // throws on path.Length.
            if (!string.IsNullOrEmpty(query)) {
                var pathBuilder = new StringBuilder(path.Length + 1 + query.Length);
                pathBuilder.Append(path);
                // No separator is added when path already ends in '&' or '?', so "a?" plus "x=1"
                // gives "a?x=1", while "a?b=2" gives "a?b=2&x=1".
                if (!path.EndsWith("&") && !path.EndsWith("?")) {
                    pathBuilder.Append(path.Contains("?") ? "&" : "?");
                }
                return pathBuilder.Append(query).ToString();
            }
            return path;
        }

        /// <summary>
        /// Test if the argument is not null. Throw <see cref="ArgumentNullException"/> if 
        /// the argument is null.
        /// </summary>
        /// <param name="argValue">Object which to check is null</param>
        /// <param name="msg">Error message</param>
        public static void ValidateNotNull(object argValue, string msg) {
            // msg becomes the exception's parameter name, not its message text.
            if (argValue == null) {
                throw new ArgumentNullException(msg);
            }
        }
    }
}
