/*
 * Caches inventory objects by managed object reference, with every read and write taking a lock on
 * the dictionary itself. The custom comparer makes separate reference instances with the same type
 * and value share one entry. Entries can be replaced, cleared all at once, or removed by interface
 * type.
 */
using System.Collections.Generic;
using EvteTo.Vim;
using ViInterop = EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public class MoCacheServiceImpl : ViInterop.Service.MoCacheService
    {
        private readonly Dictionary<ManagedObjectReference, ViInterop.VIObjectInterop> _moCache;

        public MoCacheServiceImpl(VimClient client)
        {
            // Without this comparer, lookups would use the reference objects' default equality
            // instead of comparing their type and value strings.
            _moCache = new Dictionary<ManagedObjectReference, ViInterop.VIObjectInterop>(new MoCacheEqualityComparer());
        }

        public void ClearCache()
        {
            lock (_moCache)
            {
                _moCache.Clear();
            }
        }

        public void AddToCache(string id, ViInterop.VIObjectInterop item)
        {
            AddToCache(InteropHelper.ConvertToMoRef(id), item);
        }

        /// <summary>
        /// Inserts the item or overwrites an existing entry for an equal reference.
        /// </summary>
        public void AddToCache(ManagedObjectReference moRef, ViInterop.VIObjectInterop item)
        {
            lock (_moCache)
            {
                // Add to cache if not already there, otherwise, just replace the entry
                if (!_moCache.ContainsKey(moRef))
               {
                  _moCache.Add(moRef, item);
               }
               else
               {
                  _moCache[moRef] = item;
               }
            }
        }

        public ViInterop.VIObjectInterop GetFromCache(string id)
        {
            return GetFromCache(InteropHelper.ConvertToMoRef(id));
        }

        /// <summary>
        /// Reads under the lock that writers take (client-side tasks of one call add on threads of their own).
        /// Returns null when the reference is not in the cache.
        /// </summary>
        public ViInterop.VIObjectInterop GetFromCache(ManagedObjectReference moRef)
        {
            ViInterop.VIObjectInterop result;
            lock (_moCache)
            {
                // When the key is missing, `TryGetValue` sets the result to null.
                _moCache.TryGetValue(moRef, out result);
            }
            return result;
        }

        /// <summary>
        /// A null array is ignored. Each type is handled in its own locked pass, so another thread
        /// may touch the cache between types.
        /// </summary>
        public void InvalidateCacheByType(params System.Type[] types)
        {
            if (types != null)
            {
                foreach (System.Type type in types) InvalidateCacheByType(type);
            }
        }

        /// <summary>
        /// Matching keys are collected first and removed afterwards, because removing during
        /// enumeration of a `Dictionary` throws `InvalidOperationException`.
        /// </summary>
        private void InvalidateCacheByType(System.Type type)
        {
            List<ManagedObjectReference> removeMorefs = new List<ManagedObjectReference>();
            lock (_moCache)
            {
                foreach (KeyValuePair<ManagedObjectReference, ViInterop.VIObjectInterop> cacheEntry in _moCache)
                {
                    // `GetInterface` searches only implemented interfaces by full name, so passing
                    // a class type removes nothing.
                    if (cacheEntry.Value.GetType().GetInterface(type.FullName) != null)
                    {
                        removeMorefs.Add(cacheEntry.Key);
                    }
                }
                foreach (ManagedObjectReference moRef in removeMorefs)
                {
                    _moCache.Remove(moRef);
                }
            }
        }
    }

    public class MoCacheEqualityComparer : IEqualityComparer<ManagedObjectReference>
    {
        public bool Equals(ManagedObjectReference moRef1, ManagedObjectReference moRef2)
        {
            // Type and value are compared as ordinal strings. Hashing on `Value` alone is
            // consistent with this, since equal references share a value.
            return moRef1.Type == moRef2.Type && moRef1.Value == moRef2.Value;
        }

        public int GetHashCode(ManagedObjectReference moRef)
        {
            return moRef.Value.GetHashCode();
        }
    }
}
