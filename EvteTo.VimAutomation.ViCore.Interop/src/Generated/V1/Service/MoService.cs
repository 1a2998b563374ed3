/*
 * Declares the contract for finding managed objects on a server by id, managed object reference or
 * path, reading their properties, converting references to name and uid strings, and removing
 * them. Most getters take a cache flag, and the generic ones default it to true, so callers get a
 * cached object unless they pass false. Removal comes in single and list forms that return
 * TaskInterop results.
 */
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface MoService
   {
      string DecodeMoName(string name);

      string EncodeMoName(string name);

      /// <summary>
      /// Returns the interface type for a given implementation type (e.g. VMHostImpl returns VMHost)
      /// </summary>
      /// <param name="implementationType"></param>
      /// <returns></returns>
      System.Type GetInterfaceType(System.Type implementationType);

      VIObjectInterop GetMoById(string id);

      VIObjectInterop GetMoById(string id, bool retrieveFromCacheIfAvailable);

      /// <summary>
      /// T must be a reference type that implements VIObjectInterop, and
      /// retrieveFromCacheIfAvailable defaults to true.
      /// </summary>
      T GetMoById<T>(string id, bool retrieveFromCacheIfAvailable = true) where T : class, global::EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;

      T GetMoByMoRef<T>(global::EvteTo.Vim.ManagedObjectReference moRef, bool retrieveFromCacheIfAvailable = true) where T : class, global::EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;

      T GetMoByPath<T>(string path) where T : class, global::EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;

      /// <summary>
      /// propertyNameList is params, so names can be passed inline or as an array.
      /// </summary>
      ObjectContent[] GetMoPropertyList(global::EvteTo.Vim.ManagedObjectReference moRef, string typeName, params string[] propertyNameList);

      object GetMoSingleProperty(string id, string propertyName);

      object GetMoSingleProperty(global::EvteTo.Vim.ManagedObjectReference moRef, string propertyName);

      /// <summary>
      /// Unlike the other generic getters, T here is not constrained to a class, only to
      /// VIObjectInterop.
      /// </summary>
      T GetSmartLazyMo<T>(string uid) where T : global::EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;

      IList<EntityViewBase> GetViNetEntityView(string viewType, string beginEntity, System.Collections.Specialized.NameValueCollection filter, string[] properties);

      T GetViNetView<T>(string id, string[] propertyList) where T : ViewBase;

      IList<ViewBase> GetViNetView(IEnumerable<string> idList, string[] propertyList);

      /// <summary>
      /// The out parameter gives the caller an exception alongside the bool result.
      /// </summary>
      bool IsMoExisting(string id, out System.Exception exception);

      string MoRefToDistingueshedName(global::EvteTo.Vim.ManagedObjectReference moRef, string dnKey);

      string MoRefToUid(global::EvteTo.Vim.ManagedObjectReference moRef, string dnKey);

      /// <summary>
      /// Takes a CmdletTaskInfoProvider, while RemoveViObject takes an isRequestedAsync flag in its
      /// place.
      /// </summary>
      TaskInterop Remove(VIObjectInterop moRef, CmdletTaskInfoProvider cmdletTaskInfoProvider);

      List<TaskInterop> Remove(List<VIObjectInterop> moRefs, CmdletTaskInfoProvider cmdletTaskInfoProvider);

      TaskInterop RemoveViObject(VIObjectInterop moRef, bool isRequestedAsync);

      List<TaskInterop> RemoveViObject(List<VIObjectInterop> moRefs, bool isRequestedAsync);

      /// <summary>
      /// Returns nothing directly; the out flag reports whether every id in idList is missing.
      /// </summary>
      void TryValidateItemsExist(IList<string> idList, out bool allItemsAreMissing);

      /// <summary>
      /// timeoutMs defaults to 5000, which is five seconds.
      /// </summary>
      void WaitForMoToDissapearFromServer(string id, int timeoutMs = 5000);
   }
}
