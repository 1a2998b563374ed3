/*
 * Stores lists of named objects in memory under a string key built from the connection's service
 * URI or a context object, the requested type's name and the name filter. A caller looks a list up
 * with TryGetObjectList and, on a miss, stores the fetched list with InsertObjectList; both
 * methods derive the key through GetKey. The dictionary has no locking of its own, so concurrent
 * callers must serialize access.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    /// <summary>
    /// Cache of object lists retrieved by name. Lists are keyed by server (or context),
    /// requested type and name filter.
    /// </summary>
    internal class ObnCache
    {
        #region Fields

        /// <summary>
        /// One entry per key, and no member here removes entries, so a list stays cached for as
        /// long as this instance lives.
        /// </summary>
        private readonly Dictionary<string, List<NamedObjectInterop>> _cache =
            new Dictionary<string, List<NamedObjectInterop>>();

        #endregion Fields

        #region Public members

        public bool TryGetObjectList(PIClient client,
                                     Type type,
                                     object contextEntity,
                                     string[] nameFilter,
                                     out List<NamedObjectInterop> result)
        {
            string key = GetKey(client, type, contextEntity, nameFilter);
            return _cache.TryGetValue(key, out result);
        }

        public void InsertObjectList(PIClient client,
                                     Type type,
                                     object contextEntity,
                                     string[] nameFilter,
                                     List<NamedObjectInterop> list)
        {
            string key = GetKey(client, type, contextEntity, nameFilter);
            // Dictionary.Add throws ArgumentException when the key already exists, so insert only
            // after TryGetObjectList has missed for the same arguments.
            _cache.Add(key, list);
        }

        #endregion Public members

        #region Implementation

        private static string GetKey(PIClient client, Type type, object contextEntity, string[] nameFilter)
        {
            string contextKey = client.ConnectivityService.ServiceUri.ToString();
            if (contextEntity != null)
            {
                // A PI object's Uid replaces the service URI entirely; any other context object is
                // appended to the URI by hash code, for example "<uri>\12345".
                var piObject = contextEntity as PIObjectCore;
                if (piObject != null)
                {
                    contextKey = piObject.Uid;
                }
                else
                {
                    contextKey = string.Format("{0}\\{1}", contextKey, contextEntity.GetHashCode());
                }
            }

            string filterKey = string.Empty;
            if (!CommonUtil.IsEmpty(nameFilter))
            {
                // Sorting a copy makes {"b","a"} and {"a","b"} give the same key text "a,b"
                // without reordering the caller's array.
                var sortedFilter = new string[nameFilter.Length];
                Array.Copy(nameFilter, sortedFilter, sortedFilter.Length);
                Array.Sort(sortedFilter);

                int hash = 0;
                // Summing hash codes does not depend on order, so the unsorted array gives the
                // same value; the int sum wraps on overflow in the default unchecked context.
                foreach (var name in nameFilter)
                {
                    hash += name.GetHashCode();
                }
                filterKey = string.Join(",", sortedFilter) + ":" + hash.ToString("X");
            }

            // Example: type Foo with filter {"b","a"} gives "<uri>::Foo::(a,b:<hex>)", and an
            // empty filter gives "<uri>::Foo::()".
            return string.Format("{0}::{1}::({2})", contextKey, type.Name, filterKey);
        }

        #endregion Implementation
    }
}
