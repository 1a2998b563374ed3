/*
 * Declares a cache of VIObjectInterop items keyed by string id or ManagedObjectReference, which
 * can be cleared fully or by type.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface MoCacheService
   {
      void AddToCache(string id, VIObjectInterop item);

      void AddToCache(global::EvteTo.Vim.ManagedObjectReference moRef, VIObjectInterop item);

      void ClearCache();

      VIObjectInterop GetFromCache(string id);

      VIObjectInterop GetFromCache(global::EvteTo.Vim.ManagedObjectReference moRef);

      /// <summary>
      /// Takes an array so that several types can be invalidated in one call.
      /// </summary>
      void InvalidateCacheByType(System.Type[] types);
   }
}
