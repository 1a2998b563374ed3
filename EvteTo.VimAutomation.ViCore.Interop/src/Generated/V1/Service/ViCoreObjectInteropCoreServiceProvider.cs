/*
 * Declares creating and destroying an object cache, looking up a VIObjectCore by id or named
 * objects by lists of connections, names, types and contexts, and turning type support off and
 * back on.
 */
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface ViCoreObjectInteropCoreServiceProvider
   {
      void CreateObjectCache();

      void DestroyObjectCache();

      void DisableObjectTypeSupport(System.Type[] typesToDisable);

      global::EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore GetObjectById(string id);

      List<global::EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList, IList<System.Type> objectInterfaceTypeList, IList<object> contextList);

      void ResetDisabledTypeSupport();
   }
}
