using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using CIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.CIObjectCore;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Caches named object lists keyed by connection, context object, object type and name filter;
   /// entries are never removed or replaced.
   /// </summary>
   internal class ObnCache
   {
      /// <summary>
      /// Lookup the cache for object list with specific type, context, and nameFilter
      /// </summary>
      /// <param name="type"></param>
      /// <param name="contextEntity"></param>
      /// <param name="nameFilter"></param>
      /// <param name="result"></param>
      /// <returns></returns>
      public bool TryGetObjectList(CIClient client, Type type, object contextEntity, string[] nameFilter, out List<NamedObjectInterop> result)
      {
         string key = GetKey(client, type, contextEntity, nameFilter);
         return _cache.TryGetValue(key, out result);
      }

      public void InsertObjectList(CIClient client, Type type, object contextEntity, string[] nameFilter, List<NamedObjectInterop> list)
      {
         string key = GetKey(client, type, contextEntity, nameFilter);
         // Dictionary.Add throws if the same key is inserted twice, so callers are expected to
         // check TryGetObjectList first.
         _cache.Add(key, list);
      }

      private static string GetKey(CIClient client, Type type, object contextEntity, string[] nameFilter)
      {
         // Without a context object, the key depends only on the server address and connected
         // organisation.
         string contextKey = client.ConnectivityService.ServiceUri + client.ConnectivityService.ConnectedOrgId;
         if (contextEntity != null)
         {
            if (contextEntity is CIObjectCore)
            {
               // The CiObject UID is sufficient to identify it. Using the hash code as well would mean we would cache all the OrgVdcs from EVERY request.
               contextKey = ((CIObjectCore) contextEntity).Uid;
            }
            else
            {
               // As a last resort fall back to to the hash code (but this might end cache something that isn't re-used by other requests since OrgVdcInterop objects don't keep references)
               contextKey = String.Format("{0}\\{1}", contextKey, contextEntity.GetHashCode());
            }
         }

         string filterKey = String.Empty;
         if (!CommonUtil.IsEmpty(nameFilter))
         {
            // For a filter to be re-used it may not be the same as the request exactly; it may be reused for one request
            // but another request may have the strings in a different order so do some sorting to obtain a stable key.
            string[] nameFilterSorted = new string[nameFilter.Length];
            // The copy keeps the caller's array unsorted.
            Array.Copy(nameFilter, nameFilterSorted, nameFilterSorted.Length);
            Array.Sort(nameFilterSorted);

            int sumHashCode = 0;
            // Adding up the hash codes gives the same value whatever the order of the names, just
            // like the sorted join.
            foreach (string name in nameFilter)
            {
               sumHashCode += name.GetHashCode();
            }

            filterKey = String.Join(",", nameFilterSorted) + ":" + sumHashCode.ToString("X");
         }

         // For example, type OrgVdc with filter b,a gives a key ending in OrgVdc::(a,b:<hex sum>),
         // and no filter gives OrgVdc::().
         return String.Format("{0}::{1}::({2})", contextKey, type.Name, filterKey);
      }

      private readonly Dictionary<string, List<NamedObjectInterop>> _cache = new Dictionary<string, List<NamedObjectInterop>>();
   }
}
