/*
 * Answers networking lookups against the server: which VMs or network adapters sit on a
 * distributed or standard portgroup, and which standard and distributed switches belong to a host,
 * VM, datacenter or ID list. The public GetVirtualSwitch(nameList, idList, ...) splits the IDs and
 * calls the list overload. That overload walks each container, builds a distributed stream and a
 * standard stream, and joins them, distributed first. ProcessVirtualSwitchStream then removes
 * duplicates and reports errors before FilterStreamByIdName applies the name and ID filters. All
 * methods share only _client. Most of them are iterators, so their server calls and even their
 * argument checks run only when the result is enumerated.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using MoHelper = EvteTo.VimAutomation.ViCore.Util10.MoHelper;
using ManagedObjectNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region MoService functions

      /// <summary>
      /// Not an iterator, so the portgroup's VMs are fetched at call time and server errors surface
      /// here. If the portgroup reports no VMs, an empty list is returned and the inventory service
      /// is never called.
      /// </summary>
      public IEnumerable<VirtualMachineInterop> GetVirtualMachineByDistributedPortgroup(DistributedPortGroupInterop portgroup)
      {
         // Binds a view to the portgroup's MoRef, converted from its string ID. No properties are
         // loaded yet.
         Network distributedPortgroup = new DistributedVirtualPortgroup(_client.ConnectivityService.ViNetClient,
                                                                        MoHelper.ConvertToViNetMoRef(portgroup.Id));
         try
         {
            // Loads only the "vm" property, so the other properties of this view stay unpopulated.
            distributedPortgroup.UpdateViewData("vm");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "CoreImpl_VirtualNetworkServiceImpl_GetVirtualMachineToDistributedPortgroup_UpdateViewData", ex);
         }

         IEnumerable<VirtualMachineInterop> result;
         if (!CommonUtil.IsEmpty(distributedPortgroup.Vm))
         {
            // Turns each VM MoRef into a string ID. For example, a portgroup with two VMs gives a
            // two-element array.
            string[] ids = Array.ConvertAll(distributedPortgroup.Vm, MoHelper.ConvertToStringId);

            // Only the IDs narrow the lookup; every other argument is passed as null or false.
            result = _client.InventoryService.GetVMStream(ids, null, null, null, false);
         }
         else
         {
            result = new List<VirtualMachineInterop>();
         }

         return result;
      }

      /// <summary>
      /// Iterator: the host check and the server query run on the first MoveNext. It scans the
      /// host's non-distributed networks for one named like the portgroup. For each VM of such a
      /// network that runs on this host, it keeps the ethernet cards backed by that network and
      /// resolves them to adapters.
      /// </summary>
      public IEnumerable<NetworkAdapterInterop> GetNetworkAdapterByStandardPortgroup(VirtualPortGroupInterop portgroup)
      {
         // The host ID is read only when the switch is the Types.V1 VirtualSwitch implementation.
         // A null switch or any other switch type leaves it null and leads to the not-found error.
         string portGroupVMHostId = (portgroup.VirtualSwitch as Types.V1.Host.Networking.VirtualSwitch)?.VMHostId;

         if(portGroupVMHostId == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkService_GetNetworkAdapterByStandardPortgroup_PortgroupNotFound",
                                                                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.WrongCommand,
                                                                  null,
                                                                  null,
                                                                  typeof(ManagedObjectNotFound),
                                                                  ResourceHelper.ResourceService,
                                                                  _client.ConnectionId);
         }

         HostSystem hostView;
         try
         {
            // Requests only the network names and all properties of the VMs linked through them.
            // This fills LinkedView.Network and each network's LinkedView.Vm, which the loops
            // below use.
            hostView = _client.MoService.GetViNetView<HostSystem>(portGroupVMHostId, new [] { "network.name", "network.vm.*" });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("CoreImpl_VirtualNetworkServiceImpl_GetNetworkAdapterRelatedToStandardPortgroup_UpdateViewData",
                                                                        ex);
         }

         string networkName = portgroup.Name;
         if (hostView.LinkedView.Network != null)
         {
            foreach (Network network in hostView.LinkedView.Network)
            {
               // A standard portgroup is matched by name inside this host. Distributed portgroups
               // with the same name are excluded.
               if (!(network is DistributedVirtualPortgroup) && network.Name == networkName)
               {
                  if (network.LinkedView.Vm != null)
                  {
                     foreach (VirtualMachine vm in network.LinkedView.Vm)
                     {
                        // VMs whose config, hardware device list, runtime or runtime host is
                        // missing are skipped silently instead of failing.
                        if (vm.Config != null && vm.Config.Hardware != null && vm.Config.Hardware.Device != null && 
                            vm.Runtime != null && vm.Runtime.Host != null)
                        {
                           string vmId = MoHelper.ConvertToStringId(vm.MoRef);
                           // A VM attached to a same-named network but running on another host is
                           // excluded, because the portgroup belongs to this host.
                           if (MoHelper.ConvertToStringId(vm.Runtime.Host) == portGroupVMHostId)
                           {
                              // Keeps devices whose backing is a network backing pointing at this
                              // network's MoRef. It then maps each device Key to a device ID
                              // through VirtualDeviceService.
                              string[] vmDeviceIds = Array.ConvertAll(
                                 Array.FindAll(vm.Config.Hardware.Device,
                                               delegate(EvteTo.Vim.VirtualDevice device)
                                               {
                                                 return (device.Backing != null && device.Backing is VirtualEthernetCardNetworkBackingInfo && 
                                                       network.MoRef.Equals((device.Backing as VirtualEthernetCardNetworkBackingInfo).Network));
                                               }),
                                 input => _client.VirtualDeviceService.GetDeviceId(vmId, input.Key.ToString()));
                              // The VM's distinguished name, built from the connection ID,
                              // identifies the VM in the adapter lookup below.
                              string distinguishedName = DistinguishedName.AppendRdn(_client.ConnectionId, "VirtualMachine", vmId);
                              // A VM with no matching card contributes nothing, and no adapter
                              // query is made for it.
                              if (!CommonUtil.IsEmpty(vmDeviceIds))
                              {
                                 IEnumerable<NetworkAdapterInterop> result =
                                    _client.VirtualDeviceService.GetVirtualNetworkAdapter(new[] { distinguishedName }, null, null, vmDeviceIds);
                                 result = new ErrorHandledStream<NetworkAdapterInterop>(result);
                                 foreach (NetworkAdapterInterop nic in result)
                                 {
                                    yield return nic;    
                                 } 
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Iterator. It gathers VM IDs from every non-distributed network on the host whose name
      /// matches the portgroup, so IDs from several matching networks add up. It then runs one
      /// inventory query limited to that host.
      /// </summary>
      public IEnumerable<VirtualMachineInterop> GetVirtualMachineByStandardPortgroup(VirtualPortGroupInterop portgroup)
      {
         List<string> networkVMIds = new List<string>();
         string portGroupVMHostId = (portgroup.VirtualSwitch as Types.V1.Host.Networking.VirtualSwitch)?.VMHostId;

         if (portGroupVMHostId == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkService_GetVirtualMachineByStandardPortgroup_PortgroupNotFound", 
                                                            EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.WrongCommand, null, null, typeof(ManagedObjectNotFound),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         HostSystem hostView;
         try
         {
            // "network.*" loads every property of each network, including the Vm array read below.
            hostView = _client.MoService.GetViNetView<HostSystem>(portGroupVMHostId, new [] { "network.*" });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("CoreImpl_VirtualNetworkServiceImpl_GetVirtualMachineToStandardPortgroup_UpdateViewData",
                                                                 ex);
         }

         if (hostView.LinkedView.Network != null)
         {
            foreach (Network network in hostView.LinkedView.Network)
            {
               // Reads the network's own Vm MoRef array instead of linked views, because only IDs
               // are needed here.
               if (!(network is DistributedVirtualPortgroup) && network.Name == portgroup.Name && network.Vm != null)
               {
                  string[] vmIds = Array.ConvertAll(network.Vm, MoHelper.ConvertToStringId);
                  networkVMIds.AddRange(vmIds);
               }
            }
         }

         // With no collected IDs, enumeration ends empty and the inventory service is not queried.
         if (!CommonUtil.IsEmpty(networkVMIds))
         {
            // The host is wrapped as a VMHostImpl built from its distinguished name. It is passed
            // as the only container, which scopes the VM query to that host.
            string hostDN = DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", portGroupVMHostId);
            List<VIObjectInterop> container = new List<VIObjectInterop>();
            container.Add(new VMHostImpl(hostDN));

            IEnumerable<VirtualMachineInterop> result = _client.InventoryService.GetVMStream(networkVMIds.ToArray(), null, null, container, false);
            foreach (VirtualMachineInterop vm in result)
            {
               yield return vm;    
            } 
         }
      }

      #endregion

      #region MoGetter methods

      /// <summary>
      /// Iterator. One property fetch returns the network system reference and the switch configs.
      /// Each HostVirtualSwitch becomes a switch object carrying the network system ID and the host
      /// ID. A host with no switch config yields nothing.
      /// </summary>
      public IEnumerable<VirtualSwitchInterop> GetVirtualSwitch(VMHostInterop host)
      {
         HostSystem hostSystem = GetHostSystemProperties(host.Id, new String[] { "configManager.networkSystem", "config.network.vswitch" });
         string networkSystemId = "";
         if (hostSystem.ConfigManager != null && hostSystem.ConfigManager.NetworkSystem != null)
         {
            // Here the network system ID comes from the MoRef's ToString.
            networkSystemId = hostSystem.ConfigManager.NetworkSystem.ToString();
         }
         if (hostSystem.Config != null && hostSystem.Config.Network != null && hostSystem.Config.Network.Vswitch != null)
         {
            foreach (HostVirtualSwitch vSwitch in hostSystem.Config.Network.Vswitch)
            {
               yield return InitVirtualSwitch(vSwitch, networkSystemId, host.Id);
            }
         }
      }

      /// <summary>
      /// Not an iterator. The VM's adapters are requested by Uid, then passed with the VM's host ID
      /// to GetFilteredVirtualSwitchList.
      /// </summary>
      public IEnumerable<VirtualSwitchInterop> GetVirtualSwitch(VirtualMachineInterop vm)
      {
         IEnumerable<NetworkAdapterInterop> networkAdaptersList = _client.VirtualDeviceService.GetVirtualDevice<NetworkAdapterInterop>(new[] { vm.Uid }, null, null, null);
         return GetFilteredVirtualSwitchList(vm.VMHostId, networkAdaptersList);
      }

      /// <summary>
      /// Retrieval uses only the simple IDs. The final filter applies the names and both ID lists
      /// to the retrieved switches.
      /// </summary>
      public IEnumerable<VirtualSwitchBaseInterop> GetVirtualSwitch(string[] nameList, string[] idList, List<VIObjectInterop> containerList, bool standard, bool distributed)
      {
         List<string> fullIdList;
         List<string> simpleIdList;
         SeparateIdList(idList, out fullIdList, out simpleIdList);

         IEnumerable<VirtualSwitchBaseInterop> switches = GetVirtualSwitch(simpleIdList, containerList, standard, distributed);

         return FilterStreamByIdName(switches, nameList, simpleIdList, fullIdList);
      }

      /// <summary>
      /// Iterator. For each container it checks the type, builds the distributed and standard
      /// streams as requested, joins them, and removes duplicates within that container.
      /// </summary>
      public IEnumerable<VirtualSwitchBaseInterop> GetVirtualSwitch(List<string> simpleIdList, List<VIObjectInterop> containerList, bool standard, bool distributed)
      {
         // A null list becomes a single null entry, so the loop runs once with no container scope.
         if (containerList == null)
         {
            containerList = new List<VIObjectInterop>();
            containerList.Add(null);
         }

         // Computed once and reused for every container.
         bool retriveByFullIds = MoServiceImpl.CanRetriveByFullIds(simpleIdList);
         foreach (VIObjectInterop container in containerList)
         {
            // The MoRef is null for the null container and is computed before the type check.
            ManagedObjectReference containerMoRef = container != null ? InteropHelper.ConvertToMoRef(container.Id) : null;
            // Invalid container types are reported through ProcessError inside
            // TryValidateVirtualSwitchContainer. The loop then moves on to the next container.
            if (container == null || TryValidateVirtualSwitchContainer(container))
            {
               IEnumerable<VirtualSwitchBaseInterop> dVSwitchStream = null;
               if (distributed)
               {
                  // In case there is just one network adapter with backing a standard switch with an ID, 
                  // retrieving the distributed virtual switch by MoRef will lead to InvalidCastException
                  // (thrown by the server when it tries to cast the Id to vim.MoRef). That is why in case 
                  // the passed container is empty and the IDs are not simple IDs, we retrieve the virtual 
                  // switches (DVS) by ID. Otherwise - retrieve the DVS by their MoRefs.
                  dVSwitchStream = CommonUtil.UpcastStream<DistributedSwitchInterop, VirtualSwitchBaseInterop>(
                     (container == null && retriveByFullIds)
                        ? GetDistributedSwitchByIdList(simpleIdList.ToArray())
                        : GetDistributedSwitch(containerMoRef));
               }

               if (standard)
               {
                  IEnumerable<VirtualSwitchBaseInterop> sVSwitchStream = null;
                  try
                  {
                     // The null container also lands here. The cast then yields a null
                     // DatacenterInterop, and the datacenter overload builds its filter spec from
                     // a null ID.
                     if (container == null || container is DatacenterInterop)
                     {
                        sVSwitchStream = CommonUtil.UpcastStream<VirtualSwitchInterop, VirtualSwitchBaseInterop>(
                           GetVirtualSwitch((DatacenterInterop) container));
                     }
                     else if (container is VMHostInterop)
                     {
                        sVSwitchStream = CommonUtil.UpcastStream<VirtualSwitchInterop, VirtualSwitchBaseInterop>(
                           GetVirtualSwitch((VMHostInterop) container));
                     }
                     else if (container is VirtualMachineInterop)
                     {
                        sVSwitchStream = CommonUtil.UpcastStream<VirtualSwitchInterop, VirtualSwitchBaseInterop>(
                           GetVirtualSwitch((VirtualMachineInterop) container));
                     }
                  }
                  catch (VimException exception)
                  {
                     // This catches only errors raised while the streams are created. The
                     // datacenter and host overloads are iterators, so their errors appear later,
                     // inside ProcessVirtualSwitchStream. If ProcessError returns, sVSwitchStream
                     // stays null.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                  }

                  // Distributed switches come first. If only standard switches were requested, the
                  // standard stream is used alone; if both streams are null,
                  // ProcessVirtualSwitchStream yields nothing.
                  dVSwitchStream = dVSwitchStream != null ? CommonUtil.ConcatenateIterators(dVSwitchStream, sVSwitchStream) : sVSwitchStream;
               }

               // Duplicates are removed per container, so a switch reached through two containers
               // is yielded twice.
               foreach (VirtualSwitchBaseInterop valid in ProcessVirtualSwitchStream(container, dVSwitchStream))
               {
                  yield return valid;
               }
            }
         }
      }

      /// <summary>
      /// Pulls items one by one so each MoveNext runs inside a terminating error scope, and lazy
      /// server errors are caught per item. C# forbids yield return inside a try that has a catch,
      /// so the item is captured first and yielded after the try.
      /// </summary>
      private IEnumerable<VirtualSwitchBaseInterop> ProcessVirtualSwitchStream(VIObjectInterop container, IEnumerable<VirtualSwitchBaseInterop> stream)
      {
         IEnumerator<VirtualSwitchBaseInterop> virtualSwitches = stream == null ? null : stream.GetEnumerator();

         var uniqueItemList = new Dictionary<string, VirtualSwitchBaseInterop>();

         if (virtualSwitches != null)
         {
            while (true)
            {
               VirtualSwitchBaseInterop valid = null;
               try
               {
                  using (ErrorCallbackScope.CreateTerminatingScope())
                  {
                     if (virtualSwitches.MoveNext())
                     {
                        valid = virtualSwitches.Current;
                     }
                  }
               }
               catch (ManagedObjectNotFound exception)
               {
                  // With a container, the not-found error is wrapped as a NotFound error that
                  // names the container. Without one, the original error is reported.
                  if (container != null)
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateServerWrapperException(
                        "Client20_VirtualNetworkServiceImpl_GetVirtualSwitch_ContainerNotFound",
                        EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotFound, null, exception, typeof(VimException),
                        ResourceHelper.ResourceService, _client.ConnectionId, container.Name));
                  }
                  else
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                  }
                  // After any caught error, enumeration stops and the remaining switches are not
                  // yielded.
                  yield break;
               }
               catch (VimException exception)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                  yield break;
               }

               // A null item ends enumeration just as exhaustion does, so anything after a null
               // element is never read.
               if (valid == null)
               {
                  break;
               }

               // The first switch with a given Uid wins. For example, if both streams yield Uid X,
               // only the distributed one is returned.
               if (!uniqueItemList.ContainsKey(valid.Uid))
               {
                  uniqueItemList[valid.Uid] = valid;
                  yield return valid;
               }
            }
         }
      }

      /// <summary>
      /// Only hosts, datacenters and VMs are valid containers. Any other type is reported with its
      /// runtime type name and makes the caller skip that container.
      /// </summary>
      private bool TryValidateVirtualSwitchContainer(VIObjectInterop container)
      {
         if (!(container is VMHostInterop) && !(container is DatacenterInterop) && !(container is VirtualMachineInterop))
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
               "Client20_VirtualNetworkServiceImpl_GetVirtualSwitch_InvalidContainerType", EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotFound,
               null, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId, container.GetType().Name));
            return false;
         }
         return true;
      }

      /// <summary>
      /// Iterator. Each ObjectContent returned for the filter spec is read as one host. Its switch
      /// configs and network system reference become switch objects.
      /// </summary>
      private IEnumerable<VirtualSwitchInterop> GetVirtualSwitch(DatacenterInterop datacenter)
      {
         PropertyFilterSpec filterSpec = GetVirtualNetworkFilterSpec(datacenter?.Id);

         IEnumerable<ObjectContent> vSwitchesPropSets = _client.QueryService.RetrievePropertiesStream(new [] { filterSpec });
         if (vSwitchesPropSets != null)
         {
            foreach (ObjectContent dataObject in vSwitchesPropSets)
            {
               var switchProperties = MoGetterHelper.ExtractProperties(dataObject.PropSet);
               // If the switch property is absent, hostVSwitches is null and that host contributes
               // no switches.
               HostVirtualSwitch[] hostVSwitches = switchProperties.ContainsKey("config.network.vswitch")
                                                   ? (HostVirtualSwitch[])switchProperties["config.network.vswitch"]
                                                   : null;

               // If the network system property is absent, the ID is null here; the host overload
               // uses an empty string instead.
               string networkSystemId = switchProperties.ContainsKey("configManager.networkSystem") 
                                          ? InteropHelper.ConvertToStringId((ManagedObjectReference) switchProperties["configManager.networkSystem"])
                                          : null;

               // The host ID is the MoRef's ToString form, the same form passed to
               // InitVirtualSwitch in the host overload.
               string hostId = dataObject.Obj.ToString();
               if (hostVSwitches != null)
               {
                  foreach (HostVirtualSwitch hostVSwitch in hostVSwitches)
                  {
                     yield return InitVirtualSwitch(hostVSwitch, networkSystemId, hostId);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Rebuilds each switch on the host and compares its Id. It returns the first match, or null
      /// when none matches or the host has no switches.
      /// </summary>
      internal VirtualSwitchInterop GetVirtualSwitch(string virtualSwitchId, string hostId, string networkSystemId)
      {
         VirtualSwitchInterop switchInterOp = null;
         foreach (HostVirtualSwitch hostVSwitch in GetHostVirtualSwitchList(hostId))
         {
            VirtualSwitchInterop result = InitVirtualSwitch(hostVSwitch, networkSystemId, hostId);
            if (result.Id == virtualSwitchId)
            {
               switchInterOp = result;
               break;
            }
         }
         return switchInterOp;
      }

      public IEnumerable<DistributedSwitchInterop> GetDVS(VMHostInterop host)
      {
         // Scopes the distributed switch query by the host's MoRef, converted from its ID.
         return GetDistributedSwitch(InteropHelper.ConvertToMoRef(host.Id));
      }

      #endregion

      #region MoGetter-simillar methods
      // These have the same behavior as the MoGetter functions, but these are custom implementations 
      // as the statless WCF operations that they use require more complex filter specs
      // e.g. we need to specify the folder's MoRef, so that the Get function returns Datacenter and not a Folder

      private IEnumerable<DistributedSwitchInterop> GetDistributedSwitchByIdList(string[] idList)
      {
         // Yields one entry per ID. An ID that resolves to no switch is skipped, so the
         // remaining IDs are still looked up.
         foreach (string id in idList)
         {
            var result = GetDistributedSwitchById(id);
            if (result != null)
            {
               yield return result;
            }
         }
      }

      /// <summary>
      /// Builds its own PropertyCollector on the current session and sends one RetrieveProperties
      /// call. The reply mixes datacenter and switch objects. Returns null when the reply has no
      /// switch object carrying a config.
      /// </summary>
      public DistributedSwitchInterop GetDistributedSwitchById(string id)
      {
         // The API version check runs before any server call.
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         DistributedSwitchInterop result = null;

         EvteTo.Vim.VimClient connectedNetWCFSession = _client.ConnectivityService.ViNetClient;
         PropertyCollector propertyCollector = new PropertyCollector(connectedNetWCFSession,
                                                                     connectedNetWCFSession.ServiceContent.PropertyCollector);

         PropertyFilterSpec filterSpec = GetDistributedSwitchByIdFilterSpec(id);

         ObjectContent[] objContent;
         try
         {
            objContent = propertyCollector.RetrieveProperties(new[] { filterSpec });
         }
         catch(Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_GetDistributedSwitchById_ViError", ex);
         }

         if (objContent != null)
         {
            string datacenterId = null;
            DVSConfigInfo config = null;
            string switchId = null;

            // Objects overwrite earlier values of the same kind, so if the reply holds two
            // switches, the last one is used.
            foreach (ObjectContent dSwitchProfObj in objContent)
            {
               // The view type lets subclasses of DistributedVirtualSwitch match as well as the
               // exact switch type name.
               Type moType = ViewBase.GetViewType(dSwitchProfObj.Obj.Type);
               if (dSwitchProfObj.Obj.Type == DatacenterImpl.ClassInfo.TypeName)
               {
                  datacenterId = dSwitchProfObj.Obj.ToString();
               }
               else if (dSwitchProfObj.Obj.Type == DistributedSwitchImpl.ClassInfo.TypeName ||
                        moType.IsSubclassOf(typeof(DistributedVirtualSwitch)))
               {
                  config = (DVSConfigInfo)MoGetterHelper.ExtractProperties(dSwitchProfObj.PropSet)["config"];
                  switchId = dSwitchProfObj.Obj.ToString();
               }
            }

            if (config != null && !string.IsNullOrEmpty(switchId))
            {
               // MaxMtu exists only on the EvteToDVSConfigInfo subtype; for other configs it stays
               // null.
               int? maxMtu = null;
               if (config is EvteToDVSConfigInfo)
               {
                  maxMtu = ((EvteToDVSConfigInfo)config).MaxMtu;
               }
               // The name is decoded through DecodeViName. datacenterId stays null if the reply
               // held no datacenter object.
               result = new DistributedSwitchImpl(_client, switchId, config.Uuid, MoServiceImpl.DecodeViName(config.Name),
                                                  config.Description, maxMtu, config.NumPorts, datacenterId, null);
            }
         }
         return result;
      }

      /// <summary>
      /// Walks up the parent chain from moRef and returns the ID of the first Datacenter object the
      /// server returns. For example, a portgroup whose parent is a network folder under a
      /// datacenter yields that datacenter.
      /// </summary>
      internal string GetDatacenterIdByDistributedNetworkId(ManagedObjectReference moRef)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         EvteTo.Vim.VimClient connectedNetWCFSession = _client.ConnectivityService.ViNetClient;
         PropertyCollector propertyCollector = new PropertyCollector(connectedNetWCFSession,
                                                                     connectedNetWCFSession.ServiceContent.PropertyCollector);

         PropertyFilterSpec filterSpec = new PropertyFilterSpec();

         PropertySpec propSpec = new PropertySpec();
         // The property spec names only the Datacenter type, so the start object and
         // non-datacenter ancestors are not returned.
         propSpec.Type = DatacenterImpl.ClassInfo.TypeName;

         TraversalSpec selectTraversalSpec = new TraversalSpec();
         selectTraversalSpec.Name = "parentSpec";
         selectTraversalSpec.Type = "ManagedEntity";
         selectTraversalSpec.Path = "parent";
         selectTraversalSpec.Skip = false;
         // The selection points back to "parentSpec" by name, which makes the traversal recursive
         // so every ancestor is visited.
         selectTraversalSpec.SelectSet = new SelectionSpec[] { new SelectionSpec() };
         selectTraversalSpec.SelectSet[0].Name = "parentSpec";
 
         var traversalSpec = new ObjectSpec();
         traversalSpec.Skip = false;
         traversalSpec.Obj = moRef;
         traversalSpec.SelectSet = new SelectionSpec[] { selectTraversalSpec };

         filterSpec.PropSet = new[] { propSpec };
         filterSpec.ObjectSet = new[] { traversalSpec };

         ObjectContent[] objContent;
         try
         {
            objContent = propertyCollector.RetrieveProperties(new[] { filterSpec });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_GetDatacenterUidByDistributedSwitchId_ViError", ex);
         }
         // Takes the first object in the reply.
         return objContent[0].Obj.ToString();
      }

      #endregion

   }
}
