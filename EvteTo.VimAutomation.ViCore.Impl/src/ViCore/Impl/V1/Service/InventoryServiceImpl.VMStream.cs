/*
 * Resolves virtual machines for the inventory service, starting from tags, containers, virtual
 * switches, ids, persistent ids or names. The tag-aware entry point either uses a tag-driven
 * shortcut or splits its containers into virtual switches and other containers. Switches are
 * resolved to VMs through host port groups. Everything else goes through the general id/name
 * overload, and the tag filter is applied last. The parameterless overload streams every VM as a
 * lazily populated object whose properties come from two shared background property-collector
 * queries.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Linq;
   using System.Threading.Tasks;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM;
   using Task = System.Threading.Tasks.Task;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;

   public partial class InventoryServiceImpl : Interop.V1.Service.InventoryService
   {
      /// <summary>
      /// Tag-driven shortcuts are used only when the tagging service is a TaggingServiceImpl, tags
      /// are given and no names are given. Containers that are all hosts/clusters or all datastores
      /// go to the container-and-tag lookup, and no containers at all means a lookup by the ids the
      /// tagging service returns. Mixed containers fall through to the general path below.
      /// </summary>
      public IEnumerable<VirtualMachineInterop> GetVMStream(string[] name, List<VIObjectInterop> containers, bool recurse, IList<Interop.V1.Tagging.TagInterop> tagList)
      {
         if (TaggingService is TaggingServiceImpl && !CommonUtil.IsEmpty(tagList))
         {
            if (CommonUtil.IsEmpty(name) && !CommonUtil.IsEmpty(containers))
            {
               if (AreAllItemsOfType<VIObjectInterop>(containers, new[] { typeof(VMHostInterop), typeof(ClusterInterop) }))
               {
                  return GetVMStreamByContainerAndTag(containers, tagList, VMContainerType.Parent);
               }

               if (AreAllItemsOfType<VIObjectInterop>(containers, new[] { typeof(DatastoreInterop) }))
               {
                  return GetVMStreamByContainerAndTag(containers, tagList, VMContainerType.Datastore);
               }
            }
            else if (CommonUtil.IsEmpty(name) && CommonUtil.IsEmpty(containers))
            {
               var vmObjectIdList = TaggingService.GetObjectIdListByTag<VirtualMachineInterop>(tagList);
               // The tagging service's id list is cast and passed to the overload that takes a
               // list of string ids.
               return GetVMStream((IList<string>)vmObjectIdList);
            }
         }

         IEnumerable<VirtualMachineInterop> result;
         if (CommonUtil.HasValue(containers))
         {
            // Virtual switches are not treated as containers; they are resolved separately through
            // the port groups on their hosts.
            var hostMoFilter = containers.FindAll(container => container is VirtualSwitchInterop).ConvertAll(container => container as VirtualSwitchInterop);
            // RemoveAll edits the caller's list in place, so after this call the caller's
            // containers no longer hold any switches.
            containers.RemoveAll(container => container is VirtualSwitchInterop);

            // Starting from an empty list lets the join below work when only the container branch
            // runs.
            result = new List<VirtualMachineInterop>();
            if (CommonUtil.HasValue(hostMoFilter))
            {
               result = GetVMStream(hostMoFilter, name);
            }

            if (CommonUtil.HasValue(containers))
            {
               var tempResult = GetVMStream(null, null, name, containers, recurse);
               // The switch results and the container results are concatenated into one stream; a
               // VM reached both ways is not removed here.
               result = CommonUtil.JoinStreams(result, tempResult);
            }
         }
         else
         {
            result = GetVMStream(null, null, name, null, recurse);
         }

         // Every path that does not return early ends here, so the tag filter applies to switch,
         // container and plain name lookups alike.
         return TaggingService.FilterStreamByTag(result, tagList);
      }

      private IEnumerable<VirtualMachineInterop> GetVMStream(List<VirtualSwitchInterop> virtualSwitchFilter, string[] name)
      {
         if (CommonUtil.HasValue(virtualSwitchFilter))
         {
            foreach (var vswitch in virtualSwitchFilter)
            {
               _client.VirtualNetworkService.GetVirtualSwitch(vswitch.Id, vswitch.VMHostId, InteropHelper.ConvertToStringId(((EvteTo.Vim.HostSystem)vswitch.VMHost.ExtensionData).ConfigManager.NetworkSystem));
            }

            // Several switches can share a host, so host ids are collected once each and each host
            // is queried only once.
            var vmHostIdList = new List<string>();
            foreach (var vswitch in virtualSwitchFilter)
            {
               if (!vmHostIdList.Contains(vswitch.VMHostId))
               {
                  vmHostIdList.Add(vswitch.VMHostId);
               }
            }

            var vmIdList = new List<string>();
            foreach (var hostId in vmHostIdList)
            {
               var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(hostId));
               // Only these three property paths are loaded, and the port group and network/VM
               // traversal below reads from them.
               hostSystem.UpdateViewData("Config.Network.Portgroup", "Network.Name", "Network.Vm.Name");

               var portgroupList = new List<string>();
               foreach (var portgroup in hostSystem.Config.Network.Portgroup)
               {
                  // A port group is kept only if a filter switch on this same host has the port
                  // group's vswitch name. With filter switch vSwitch0 on host A, and port groups
                  // "VM Network" on vSwitch0 and "Mgmt" on vSwitch1, only "VM Network" is kept.
                  if (virtualSwitchFilter.Exists(vswitch => vswitch.VMHostId == hostId && vswitch.Name == portgroup.Spec.VswitchName)
                     && !portgroupList.Contains(portgroup.Spec.Name))
                  {
                     portgroupList.Add(portgroup.Spec.Name);
                  }
               }

               foreach (var network in hostSystem.LinkedView.Network)
               {
                  // Networks are matched to port groups by name, and each VM on a matching network
                  // is then checked against the name patterns using its decoded name.
                  if (portgroupList.Contains(network.Name))
                  {
                     foreach (var vm in network.LinkedView.Vm)
                     {
                        if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(name, _client.MoService.DecodeMoName(vm.Name)))
                        {
                           var vmObjectId = InteropHelper.ConvertToStringId(vm.MoRef);
                           // One VM can sit on several matching networks or hosts, so its id is
                           // added only once.
                           if (!vmIdList.Contains(vmObjectId))
                           {
                              vmIdList.Add(vmObjectId);
                           }
                        }
                     }
                  }
               }
            }

            if (CommonUtil.HasValue(vmIdList))
            {
               // The collected ids are resolved through the general overload with no containers or
               // names, which turns them into VM objects.
               return GetVMStream(vmIdList.ToArray(), null, null, null, true);
            }
         }

         // The result is empty when no switch filter was given or no VM matched.
         return new List<VirtualMachineInterop>();
      }

      public IEnumerable<VirtualMachineInterop> GetVMStream(
            string[] id, string[] persistentIdList, string[] name, List<VIObjectInterop> containers, bool recurse)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // Persistent ids are turned into managed-object ids only on servers that support API 4.0.
         // This step fetches config.instanceUuid for every VM and compares case-insensitively, so
         // "ABC" matches "abc".
         if (persistentIdList != null && persistentIdList.Length > 0
            && _client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            IList<EntityViewBase> vmViewList = _client.MoService.GetViNetEntityView("VirtualMachine", null, null, new[] { "config.instanceUuid" });

            List<string> idList = new List<string>();
            if (vmViewList != null)
            {
               foreach (EntityViewBase vmView in vmViewList)
               {
                  var vm = (VirtualMachine)vmView;

                  foreach (var persistentIdToMatch in persistentIdList)
                  {
                     if (vm.Config.InstanceUuid.ToLower() == persistentIdToMatch.ToLower())
                     {
                        idList.Add(InteropHelper.ConvertToStringId(vm.MoRef));
                     }
                  }
               }
            }
            if (id != null)
            {
               idList.AddRange(id);
            }
            // If nothing matched and no ids were given, id becomes null, so the getter is not
            // limited by id. The PersistentId filter below still narrows the result.
            id = idList.Count > 0 ? idList.ToArray() : null;
         }

         // The mapping limits the container getter to the virtual machine class.
         var classInfoMapping = new Dictionary<Type, ManagedClassInfo> { { VirtualMachineImpl.ClassInfo.Type, VirtualMachineImpl.ClassInfo } };
         IEnumerable<VirtualMachineInterop> result = new ContainerGetter<VirtualMachineInterop>().Get(_client, containers, recurse, id, name, classInfoMapping);

         if (persistentIdList != null && persistentIdList.Length > 0)
         {
            // This filter runs whenever persistent ids are given, regardless of API version, so on
            // older servers it is the only persistent-id filtering.
            result = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(result, "PersistentId", persistentIdList, true);
         }

         return result;
      }

      /// <summary>
      /// This is an iterator, so nothing here, including the connection check, runs until the
      /// caller starts enumerating.
      /// </summary>
      public IEnumerable<VirtualMachineInterop> GetVMStream()
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var connectionId = _client.ConnectionId;

         // The client is looked up by connection id each time a deferred getter runs, rather than
         // holding the current _client inside the lambdas.
         Func<VimClient> clientGetter = () => (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId);

         // The first query yields only the VM references that drive the loop; the property values
         // come from the two tasks below.
         var vmMoRefStream = ApiVirtualMachine.GetAllVMPropertiesWithPropertyCollector(_client.ConnectivityService.ViNetClient)
                                              .Select(hostObjectContent => hostObjectContent.Obj);

         var printLayerTask = Task.Run(() => ApiVirtualMachine.GetAllVMPropertiesWithPropertyCollector(clientGetter().ConnectivityService.ViNetClient, ApiVirtualMachine.GetPrintProperties()));
         // The non-print query is chained to start after the print query task finishes, so the two
         // large queries do not run at the same time.
         var nonPrintLayerTask = printLayerTask.ContinueWith(objectContent => ApiVirtualMachine.GetAllVMPropertiesWithPropertyCollector(clientGetter().ConnectivityService.ViNetClient, ApiVirtualMachine.GetAsyncProperties()));


         foreach (var vmMoRef in vmMoRefStream)
         {
            // Each VM's property bags are built over the shared tasks rather than queried per VM;
            // the getters below read them through Value.
            var printProperties = ApiDataUtils.GetLazyProperties(vmMoRef, printLayerTask);

            var nonPrintProperties = ApiDataUtils.GetLazyProperties(vmMoRef, nonPrintLayerTask);

            var lazyHaAndDrsProperties = GetLazyHAAndDrsProperties(vmMoRef, _client.ConnectionId);

            string vmUid = _client.MoService.MoRefToUid(vmMoRef, "VirtualMachine");

            // Host, folder, resource configuration, datastores, resource pool, vApp and guest are
            // wrapped in Lazy. Each is built at most once per VM, and only if it is read.
            Lazy<VMHostImpl> vmHost = new Lazy<VMHostImpl>(() => new VMHostImpl(clientGetter().MoService.GetUid((ManagedObjectReference)nonPrintProperties.Value[ApiVirtualMachine.HostMoRef])));
            Lazy<FolderImpl> folder = new Lazy<FolderImpl>(() => new FolderImpl(clientGetter().MoService.GetUid((ManagedObjectReference)nonPrintProperties.Value[ApiVirtualMachine.FolderMoRef])));
            Lazy<VMResourceConfiguration> resourceConfiguration = new Lazy<VMResourceConfiguration>(() => clientGetter().VmService.GetVMResourceConfiguration(UniversalConverter.Convert(vmMoRef), vmUid));
            Lazy<string[]> datastoreIdList = new Lazy<string[]>(() =>
            {
               var dataStoreArray = from datastoreMoRef in (ManagedObjectReference[])nonPrintProperties.Value[ApiVirtualMachine.DatastoreMoRef]
                                    select UniversalConverter.Convert(datastoreMoRef);
               return dataStoreArray.ToArray();
            });
            var lazyResourcePool = GetLazyResourcePool(nonPrintProperties, _client.ConnectionId);
            var lazyVApp = GetLazyVApp(nonPrintProperties, _client.ConnectionId);
            var lazyVMGuest = new Lazy<VMGuestInterop>(() => clientGetter().VmGuestService.GetVmGuest(vmUid));

            // The VM object receives getter delegates rather than values, so the property tasks
            // are read only when a property is accessed. MemoryMB is unboxed as int before it is
            // converted, because a boxed int cannot be unboxed straight to decimal.
            yield return new UniversalVirtualMachineImpl(vmUid,
                     () => (string)printProperties.Value[ApiVirtualMachine.Name],
                     () => (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.PowerState)printProperties.Value[ApiVirtualMachine.PowerState],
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
   }
}
