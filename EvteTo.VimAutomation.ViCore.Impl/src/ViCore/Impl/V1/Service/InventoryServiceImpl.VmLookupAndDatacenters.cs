/*
 * Finds virtual machines by name and builds each result from lazily loaded properties, so a caller
 * pays only for the values it reads. The name lookup fetches just the Name property for every VM
 * and filters on the given names. Two background fetches then load the remaining properties, one
 * after the other. A separate path loads a single VM by id, and further streams collect VMs by
 * container and tag. Datacenters are gathered through ContainerGetter and narrowed by optional
 * cluster, host and VM filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vim = EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.Operations;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class InventoryServiceImpl : InventoryService
   {
      /// <summary>
      /// Searching for a virtual machine by name using a streaming approach
      /// </summary>
      /// <param name="name">A virtual machine name</param>
      public IEnumerable<VirtualMachineInterop> GetVMStreamByName(string[] name)
      {
         // Because this is an iterator method, this check and everything after it run only when
         // enumeration starts. The connection id is captured so that deferred lambdas look the
         // client up again when they run, instead of holding _client.
         _client.ConnectivityService.TryVerifyIsConnected();
         var connectionId = _client.ConnectionId;
         Func<VimClient> clientGetter = () =>
             (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);

         // Only the Name property is retrieved for all VMs here, and the name array is passed as
         // the filter values for that property. Everything else is fetched later, and only for the
         // VMs that pass this filter.
         var allVmObjectContents = ApiDataUtils.FilterObjectContent(ApiVirtualMachine.GetAllVMPropertiesWithPropertyCollector(_client.ConnectivityService.ViNetClient,
                ApiVirtualMachine.GetFilterProperties(ApiVirtualMachine.Name)).ToArray(),
            new Dictionary<ApiPropertyData, object[]>
            {
               {ApiVirtualMachine.Name, (object[]) name}
            });
         // Both property fetches below reuse this one array of references.
         var vmMoRefList = allVmObjectContents.Select(objectContet => objectContet.Obj).ToArray();
         // The print-layer fetch starts on the thread pool at once, while VMs are still being
         // yielded.
         var printLayerTask = System.Threading.Tasks.Task.Run(() => ApiVirtualMachine.GetVMPropertiesWithPropertyCollector(
            vmMoRefList, ApiVirtualMachine.GetPrintProperties(ApiVirtualMachine.Name),
            clientGetter().ConnectivityService.ViNetClient));
         // ContinueWith starts only after the print-layer task has finished, whether it succeeded
         // or faulted. The two fetches therefore run one after the other rather than in parallel.
         // The print-layer result passed to the continuation is ignored.
         var nonPrintLayerTask = printLayerTask.ContinueWith(objectContent =>
            ApiVirtualMachine.GetVMPropertiesWithPropertyCollector(vmMoRefList,
            ApiVirtualMachine.GetAsyncProperties(), clientGetter().ConnectivityService.ViNetClient));
         foreach (var objectContent in allVmObjectContents)
         {
            var vmMoRef = objectContent.Obj;
            // The filter properties are already in memory, so a VM's name can be read without
            // waiting on either task.
            var filterProperties = UniversalConverter.Convert(objectContent);
            // Each VM gets its own lazy view over the shared tasks. The getters below index the
            // Value of these views.
            var printProperties = ApiDataUtils.GetLazyProperties(vmMoRef, printLayerTask);
            var nonPrintProperties = ApiDataUtils.GetLazyProperties(vmMoRef, nonPrintLayerTask);
            // HA and DRS settings come from the parent cluster and are fetched only when one of
            // the three getters that use them is first called.
            var lazyHaAndDrsProperties = GetLazyHAAndDrsProperties(vmMoRef, _client.ConnectionId);
            var vmUid = _client.MoService.MoRefToUid(vmMoRef, "VirtualMachine");
            // The host and folder references are read from the non-print layer, so reading either
            // one waits on the second fetch.
            var vmHost = new Lazy<VMHostImpl>(() =>
               new VMHostImpl((clientGetter()).MoService.GetUid((Vim.ManagedObjectReference)nonPrintProperties.Value[ApiVirtualMachine.HostMoRef])));
            var folder = new Lazy<FolderImpl>(() =>
               new FolderImpl(clientGetter().MoService.GetUid((Vim.ManagedObjectReference)nonPrintProperties.Value[ApiVirtualMachine.FolderMoRef])));
            var resourceConfiguration = new Lazy<VMResourceConfiguration>(() =>
                clientGetter().VmService.GetVMResourceConfiguration(UniversalConverter.Convert(vmMoRef), vmUid));

            // The datastore references are converted to string ids only on first access.
            var datastoreIdList = new Lazy<string[]>(() => ((Vim.ManagedObjectReference[])nonPrintProperties.Value[ApiVirtualMachine.DatastoreMoRef]).Select(UniversalConverter.Convert).ToArray());
            var lazyResourcePool = GetLazyResourcePool(nonPrintProperties, _client.ConnectionId);
            var lazyVApp = GetLazyVApp(nonPrintProperties, _client.ConnectionId);
            var lazyVMGuest = new Lazy<VMGuestInterop>(() => clientGetter().VmGuestService.GetVmGuest(vmUid));

            // Each property is passed as a delegate, so the VM object reads the underlying value
            // only when asked. MemoryMB is boxed as an int, so it is unboxed to int before
            // widening. A direct (decimal) unbox of a boxed 2048 would throw InvalidCastException.
            yield return new UniversalVirtualMachineImpl(vmUid, 
               () => (string)filterProperties[ApiVirtualMachine.Name],
               () => (PowerState)printProperties.Value[ApiVirtualMachine.PowerState], 
               () => (string)nonPrintProperties.Value[ApiVirtualMachine.Notes], 
               () => lazyVMGuest.Value, 
               () => (string)nonPrintProperties.Value[ApiVirtualMachine.GuestId],
               () => (int)printProperties.Value[ApiVirtualMachine.NumCpu],
               () => (int)printProperties.Value[ApiVirtualMachine.CoresPerSocket],
               () => (decimal)(int)printProperties.Value[ApiVirtualMachine.MemoryMB],
               () => vmHost.Value, 
               () => lazyVApp.Value, 
               () => folder.Value, 
               () => lazyResourcePool.Value, 
               () => lazyHaAndDrsProperties.Value.Item1, 
               () => lazyHaAndDrsProperties.Value.Item2, 
               () => lazyHaAndDrsProperties.Value.Item3,
               () => (VMSwapfilePolicy?)nonPrintProperties.Value[ApiVirtualMachine.SwapfilePolicy], 
               () => resourceConfiguration.Value, 
               () => (string)nonPrintProperties.Value[ApiVirtualMachine.HardwareVersion],
               () => (string)nonPrintProperties.Value[ApiVirtualMachine.PersistentId],
               () => (decimal)nonPrintProperties.Value[ApiVirtualMachine.UsedSpaceGB],
               () => (decimal)nonPrintProperties.Value[ApiVirtualMachine.ProvisionedSpaceGB],
               () => datastoreIdList.Value);
         }
      }

      /// <summary>
      /// The client is resolved by connection id only when the Lazy is evaluated. All three values
      /// stay null unless the cluster query returns properties.
      /// </summary>
      private static Lazy<Tuple<HARestartPriority?, HAIsolationResponse?, DrsAutomationLevel?>> GetLazyHAAndDrsProperties(Vim.ManagedObjectReference moRef, string connectionId)
      {
         return new Lazy<Tuple<HARestartPriority?, HAIsolationResponse?, DrsAutomationLevel?>>(() =>
             {
                var vimClient = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);
                HARestartPriority? restartPriority = null;
                HAIsolationResponse? isolationResponse = null;
                DrsAutomationLevel? drsAutomationLevel = null;
                string vmFinalCfgName = null;

                // A null result leaves the tuple as (null, null, null).
                var vmRelatedProps =
                    QueryServiceImpl.GetVmRelatedPropertiesFromCluster(moRef, vimClient.ConnectivityService.ViNetClient);

                if (vmRelatedProps != null)
                {
                    // The single result is wrapped in an array so that GetVmPropertyList can
                    // collapse the cluster's dasVmConfig and drsVmConfig properties into the fixed
                    // keys that GetDasAndDrsConfig reads.
                    var hashedPropertyValues = GetVmPropertyList(new[] { vmRelatedProps });
                    // The out value vmFinalCfgName is not part of the returned tuple.
                    VmServiceImpl.GetDasAndDrsConfig(hashedPropertyValues, out restartPriority, out isolationResponse, out drsAutomationLevel, out vmFinalCfgName);
                }
                return new Tuple<HARestartPriority?, HAIsolationResponse?, DrsAutomationLevel?>(restartPriority, isolationResponse, drsAutomationLevel);
             });
      }

      /// <summary>
      /// The vApp is resolved only on first access. When the VM has no vApp reference, the lazy
      /// value is null.
      /// </summary>
      private static Lazy<VAppImpl> GetLazyVApp(Lazy<Dictionary<ApiPropertyData, object>> nonPrintProperties, string connectionId)
      {
         return new Lazy<VAppImpl>(() =>
             {
                var vimClient = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);
                // Reading this value waits on the non-print properties layer.
                var vAppMoRef = (Vim.ManagedObjectReference)nonPrintProperties.Value[ApiVirtualMachine.VAppMoRef];

                if (vAppMoRef == null)
                {
                    return null;
                }

                return new VAppImpl(vimClient.MoService.GetUid(vAppMoRef));
             });
      }

      private static Lazy<ResourcePoolImpl> GetLazyResourcePool(Lazy<Dictionary<ApiPropertyData, object>> nonPrintProperties, string connectionId)
      {
         var resourcePool = new Lazy<ResourcePoolImpl>(() =>
             {
                var vimClient = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);
                var resourcePoolMoRef = (Vim.ManagedObjectReference)nonPrintProperties.Value[ApiVirtualMachine.ResourcePoolMoRef];

                // With no resource pool reference the lazy value is null instead of an object with
                // an empty id; a vApp's reference is left out too, as VApp gives it.
                if (resourcePoolMoRef == null || resourcePoolMoRef.Type != ResourcePoolImpl.ClassInfo.TypeName)
                {
                    return null;
                }

                return new ResourcePoolImpl(vimClient.MoService.GetUid(resourcePoolMoRef));
             });
         return resourcePool;
      }

      /// <summary>
      /// Returns null when RetrieveProperties returns null. Otherwise the VM and its related
      /// cluster properties are merged into one dictionary before the managed object is created.
      /// </summary>
      internal VirtualMachineInterop GetVmById(string id)
      {
         Vim.ManagedObjectReference vmMoRef = InteropHelper.ConvertToMoRef(id);
         Vim.PropertyFilterSpec vmSpec = _client.QueryService.GetVmTSpec(vmMoRef);
         Vim.ObjectContent[] objectContentList = _client.QueryService.RetrieveProperties(new[] { vmSpec });
         VirtualMachineInterop result = null;

         if (objectContentList != null)
         {
            var vmPropertyList = GetVmPropertyList(objectContentList);

            var mobType = VirtualMachineImpl.ClassInfo.TypeName;
            // Extension data is looked up only for the first VM-typed content. Without one, null
            // is passed to CreateMo.
            var vmObjectContent = Array.Find(objectContentList,
               (Vim.ObjectContent obj) => obj.Obj.Type == mobType);
            object extensionData = null;
            if (vmObjectContent != null)
               extensionData = ExtensionDataHelper.GetExtensionDataByObjectContent(_client, new[] {vmObjectContent})[
                  InteropHelper.ConvertToStringId(vmObjectContent.Obj)];

            // The id is converted to a reference again here rather than reusing vmMoRef.
            result = (VirtualMachineInterop)_client.MoService.CreateMo(InteropHelper.ConvertToMoRef(id), vmPropertyList, typeof(VirtualMachineImpl),extensionData);
         }

         return result;
      }

      /// <summary>
      /// VM properties are copied under their own names, and "name" is decoded first. For a
      /// cluster, any property whose name starts with "configuration.dasVmConfig" or
      /// "configuration.drsVmConfig" is stored under that prefix alone, so if several match, the
      /// last one wins. Objects of any other type are ignored. A VM's PropSet is iterated without a
      /// null check, whereas a cluster's is checked.
      /// </summary>
      private static Dictionary<string, object> GetVmPropertyList(Vim.ObjectContent[] contentList)
      {
         var dictionary = new Dictionary<string, object>();
         foreach (Vim.ObjectContent o in contentList)
         {
            if (o.Obj.Type == VirtualMachineImpl.ClassInfo.TypeName)
            {
               foreach (Vim.DynamicProperty p in o.PropSet)
               {
                  string name = p.Name;
                  // decode name
                  dictionary[name] = name.Equals("name")
                     ? (object)MoServiceImpl.DecodeViName((string)p.Val)
                     : p.Val;
               }
            }
            else if (o.Obj.Type == ClusterImpl.ClassInfo.TypeName)
            {
               // The parent cluster id is recorded even when the cluster content carries no
               // properties.
               dictionary["parentClusterId"] = InteropHelper.ConvertToStringId(o.Obj);
               if (o.PropSet != null)
               {
                  foreach (Vim.DynamicProperty p in o.PropSet)
                  {
                     string name = p.Name;
                     if (name.StartsWith("configuration.dasVmConfig"))
                     {
                        dictionary["configuration.dasVmConfig"] = p.Val;
                     }
                     else if (name.StartsWith("configuration.drsVmConfig"))
                     {
                        dictionary["configuration.drsVmConfig"] = p.Val;
                     }
                  }
               }
            }
         }
         return dictionary;
      }

      // <summary>
      // collects vms
      // </summary>
      private IEnumerable<VirtualMachineInterop> GetVMStream(IList<string> idList)
      {
         // When CommonUtil.IsEmpty reports the list empty, the stream yields nothing and no query
         // is made.
         if(!CommonUtil.IsEmpty(idList))
         {
            // Restricting the type map to VirtualMachineImpl limits the collection to virtual
            // machines.
            Dictionary<Type, ManagedClassInfo> typeList = new Dictionary<Type, ManagedClassInfo>();
            typeList.Add(VirtualMachineImpl.ClassInfo.Type, VirtualMachineImpl.ClassInfo);
            IEnumerable<VIObjectInterop> result = _client.QueryService.CollectListByObjectFullId(idList, typeList);
            if (result != null)
            {
               // Each item is cast to VirtualMachineInterop as it is enumerated, so an item of
               // another type throws InvalidCastException at that point.
               foreach (VirtualMachineInterop item in result)
               {
                  yield return item; 
               }
            }
         }
      }
      
      private IEnumerable<VirtualMachineInterop> GetVMStreamByContainerAndTag(IList<VIObjectInterop> containerList, IList<TagInterop> tagList, VMContainerType containerType)
      {
         // Only the concrete TaggingServiceImpl offers the id-list queries. Since this is an
         // iterator, the exception surfaces only when enumeration begins.
         Tagging.TaggingServiceImpl taggingServiceImpl = (TaggingService as Tagging.TaggingServiceImpl);
         
         if (taggingServiceImpl == null)
         {
            throw new InvalidOperationException("This operation is supported only by the TaggingServiceImpl.");
         }
         
         // VMContainerType.Parent selects the parent-container query, and any other value selects
         // the datastore query.
         IEnumerable<string[]> vmIdListList = containerType == VMContainerType.Parent ? taggingServiceImpl.GetVMIdListByParentAndTag(containerList, tagList) : taggingServiceImpl.GetVMIdListByDatastoreAndTag(containerList, tagList);
         
         // Each id batch is fetched with its own query, and empty batches are skipped without one.
         foreach (string[] vmIdList in vmIdListList)
         {
            if (!CommonUtil.IsEmpty(vmIdList))
            {
               var vmStream = GetVMStream(vmIdList);

               foreach (VirtualMachineInterop virtualMachineItem in vmStream)
               {
                  yield return virtualMachineItem;
               }
            }
         }
      }

      /// <summary>
      /// Returns true when every item is an instance of at least one listed type. An empty item
      /// list gives true, and any item with no matching type gives false. A null item never
      /// matches, because IsInstanceOfType returns false for null.
      /// </summary>
      private bool AreAllItemsOfType<T>(IList<T> itemList, params Type[] typeList)
      {
         bool result = true;
         
         foreach(T item in itemList)
         {
            bool isConform = false;
            foreach(Type typeItem in typeList)
            {
               if(typeItem.IsInstanceOfType(item))
               {
                  isConform = true;
                  break;
               }
            }

            if(!isConform)
            {
               result = false;
               break;
            }
         }
         
         return result;
      }
      
      public List<DatacenterInterop> GetDatacenter(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, ClusterInterop[] clusterList, VirtualMachineInterop[] vmList, VMHostInterop[] hostList)
      {
         // Materializes the whole stream, so every filter below runs before this returns.
         return CommonUtil.CollectStreamToList(GetDatacenterStream(id, name, containers, recurse, clusterList, vmList,
            hostList));
      }
       
      public IEnumerable<DatacenterInterop> GetDatacenterStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, ClusterInterop[] clusterList, VirtualMachineInterop[] vmList, VMHostInterop[] hostList)
      {
         // This method has no yield, so the connectivity check and the container query run at call
         // time rather than on enumeration.
         _client.ConnectivityService.TryVerifyIsConnected();
         IEnumerable<DatacenterInterop> result;
         Dictionary<Type, ManagedClassInfo> typeList = new Dictionary<Type, ManagedClassInfo>();
         typeList.Add(DatacenterImpl.ClassInfo.Type, DatacenterImpl.ClassInfo);
         // The containers are upcast to VIObjectInterop for ContainerGetter, and the type map
         // limits results to datacenters.
         result = new ContainerGetter<DatacenterInterop>().Get(_client, CommonUtil.UpcastList<VIContainerInterop, VIObjectInterop>(containers), recurse, id, name, typeList);
         
         if(result != null)
         {
            // The filters are chained in the order cluster, host, VM. Each one is applied only
            // when its list is non-null, so an empty array still applies its filter.
            if (clusterList != null)
            {
               result = ApplyClusterFilter(clusterList, result);
            }
            
            if (hostList != null)
            {
               result = ApplyHostFilter(hostList, result);
            }
            
            if (vmList != null)
            {
               result = ApplyVmFilter(result, vmList);
            }
         }
         
         return result;
      }

      public IEnumerable<DatacenterInterop> GetDatacenterStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, ClusterInterop[] clusterList, VirtualMachineInterop[] vmList, VMHostInterop[] hostList, IList<TagInterop> tagList)
      {
         // The tag filter is layered on top of the result of the untagged overload.
         return TaggingService.FilterStreamByTag(GetDatacenterStream(id, name, containers, recurse, clusterList,
            vmList, hostList), tagList);
      }
   }
}
