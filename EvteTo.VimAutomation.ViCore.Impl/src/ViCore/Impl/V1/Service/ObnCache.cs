using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Caches the named object lists of a by-name lookup, keyed by connection, context object and
   /// object type; entries are never removed or replaced while the cache lives.
   /// </summary>
   internal class ObnCache
   {
      /// <summary>
      /// Looks up the cached object list of the type under the context; list is left unchanged
      /// when there is none.
      /// </summary>
      public bool TryGetObjectList(VIAutomation client, Type type, object contextEntity, ref List<NamedObjectInterop> list)
      {
         List<NamedObjectInterop> result;
         if (_cache.TryGetValue(GetKey(client, type, contextEntity), out result))
         {
            list = result;
            return true;
         }
         return false;
      }

      public void InsertObjectList(VIAutomation client, Type type, object contextEntity, List<NamedObjectInterop> list)
      {
         // Dictionary.Add throws if the same key is inserted twice, so callers check
         // TryGetObjectList first.
         _cache.Add(GetKey(client, type, contextEntity), list);
      }

      private static string GetKey(VIAutomation client, Type type, object contextEntity)
      {
         // Without a context object the key depends only on the connection.
         string contextKey = client.ConnectionId;
         if (contextEntity != null)
         {
            var viObject = contextEntity as EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;
            if (viObject != null)
            {
               // The Uid already names the connection and the object.
               contextKey = viObject.Uid;
            }
            else
            {
               contextKey = String.Format("{0}\\{1}", contextKey, contextEntity.GetHashCode());
            }
         }

         return String.Format("{0}::{1}", contextKey, type.Name);
      }

      private readonly Dictionary<string, List<NamedObjectInterop>> _cache = new Dictionary<string, List<NamedObjectInterop>>();
   }
}
