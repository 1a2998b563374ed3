/*
 * Implements the virtual switch and host network adapter operations of the virtual network
 * service. Distributed switches are built in one pass over a property-collector result stream,
 * with portgroups linking each switch to a datacenter. Standard host switches are created, updated
 * and removed through the host's network system. Create and update both finish by reading the
 * switch back by name, so the returned object reflects what the server holds. Raw server failures
 * are turned into client errors through the error service, and misuse that depends on the host
 * version goes to ProcessError.
 */
using System.ComponentModel;
using System.Linq;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Namespace;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
using EvteTo.VimAutomation.ViCore.Impl.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using HostNic = EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostNic;
using stringResources = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;

using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region Implementation of VirtualNetworkService

      /// <summary>
      /// DistributedVirtualSwitch queries
      /// </summary>
      /// <param name="containerMoRef">ManagedObjectReference of the parent entity (Datacenter) or null for all distributed switches in VI </param>
      /// <returns>Collection of the related distributed switches</returns>
      // The caller of the private method will not be aware of its return type until he iterates through the collection. 
      private IEnumerable<DistributedSwitchInterop> GetDistributedSwitch(ManagedObjectReference containerMoRef)
      {
         // Because this method is an iterator, this version check and the query below run only
         // when the caller starts enumerating the result.
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         EvteTo.Vim.VimClient client = _client.ConnectivityService.ViNetClient;

         var resultsStream = _client.QueryService.RetrievePropertiesStream(new PropertyFilterSpec[] { GetDvNetworkFilterSpec(containerMoRef, false) });
         // True only for a non-null container that is not a Datacenter. In that case the
         // portgroup-to-datacenter map is built from the whole result up front, not per datacenter
         // inside the loop. A null container gives false.
         var extractDatacenterData = containerMoRef != null && containerMoRef.Type != DatacenterImpl.ClassInfo.TypeName ;

         if (resultsStream != null)
         {
            // Keyed by switch MoRef string; each value is copied from the portgroup map, so a
            // switch is linked to a datacenter only through one of its portgroups.
            var switchDatacenterList = new Dictionary<string, string>();
            // Stores the wrappers yielded so far, so a switch returned more than once in the
            // stream is yielded only once.
            var dvsList = new Dictionary<string, DistributedSwitchInterop>();
            // Keyed by portgroup MoRef string; filled either up front or as each Datacenter object
            // is met in the loop.
            var portgroupDatacenterList = new Dictionary<string, string>();

            if (extractDatacenterData)
            {
               // Materializing the stream lets it be walked twice: once by
               // ExtractDatacenterNetworkFromContentList and again by the foreach below.
               resultsStream = resultsStream.CollectStreamToArray();
               portgroupDatacenterList = ExtractDatacenterNetworkFromContentList(resultsStream);
            }


            // Results = List of Folder, Datacenter, (DistributedSwitchPortgroup), DistributedSwitch
            // First find the datacenter managed objects to extract datacenter and portgroup information.
            // Then find distributed portgroups, if any, and add them to the switch-datacenter dictionary
            // Then find switches and add them to the list using the datacenter dictionary
            foreach (ObjectContent oc in resultsStream)
            {
               // Used only for the subclass test on switch objects, so switch subtypes whose type
               // name differs are still caught.
               Type ocType = ViewBase.GetViewType(oc.Obj.Type);
               // - first get the Datacenters - 
               if (oc.Obj.Type == DatacenterImpl.ClassInfo.TypeName)
               {
                  if (!extractDatacenterData)
                  {
                     // In this mode the map grows only as datacenters are met, so a portgroup that
                     // comes before its datacenter finds no entry at the lookup below.
                     ExtractDatacenterNetworkFromContent(portgroupDatacenterList, oc);
                  }
               }
               // - then the distributed port groups - 
               else if (oc.Obj.Type == DistributedPortGroupImpl.ClassInfo.TypeName)
               {
                  // Portgroups without the switch reference property are skipped and add no
                  // datacenter link.
                  var actualPropertySet = MoGetterHelper.ExtractProperties(oc.PropSet);

                  if (actualPropertySet.ContainsKey("config.distributedVirtualSwitch"))
                  {
                     var vdsRef = (ManagedObjectReference)actualPropertySet["config.distributedVirtualSwitch"];
                     if (portgroupDatacenterList.ContainsKey(oc.Obj.ToString()))
                     {
                        // Several portgroups on one switch write the same key, and the last one
                        // wins.
                        switchDatacenterList[vdsRef.ToString()] = portgroupDatacenterList[oc.Obj.ToString()];
                     }
                  }
               }
               // - finally the distributed switches - 
               else if (oc.Obj.Type == DistributedSwitchImpl.ClassInfo.TypeName ||
                        ocType.IsSubclassOf(typeof(DistributedVirtualSwitch)))
               {
                  // SetViewData fills the view from the retrieved content; any failure is rethrown
                  // as a converted server error under the GetDVS error id.
                  var dvs = new DistributedVirtualSwitch(client, oc.Obj);
                  try
                  {
                     dvs.SetViewData(oc, null);
                  }
                  catch (Exception ex)
                  {
                     throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_GetDVS_ViError", ex);
                  }

                  // distributed switches can be duplicated by Uuid if they are accessed from host
                  if (!dvsList.ContainsKey(dvs.Config.Uuid))
                  {
                     // MaxMtu is only known for EvteToDVSConfigInfo; other switch configs report a
                     // null MTU.
                     int? maxMtu = null;
                     if (dvs.Config is EvteToDVSConfigInfo)
                     {
                        // MaxMtu is cast to int before it goes into the nullable MTU.
                        maxMtu = (int)((EvteToDVSConfigInfo)dvs.Config).MaxMtu;
                     }

                     // Stays null when no portgroup linked this switch to a datacenter.
                     string dcName = null;
                     if (switchDatacenterList.ContainsKey(dvs.MoRef.ToString()))
                     {
                        dcName = switchDatacenterList[dvs.MoRef.ToString()];
                     }

                     // The display name is passed through DecodeViName, while the switch key is
                     // the MoRef string.
                     var dvsVI = new DistributedSwitchImpl((VIAutomation)_client, dvs.MoRef.ToString(), dvs.Config.Uuid, MoServiceImpl.DecodeViName(dvs.Config.Name), dvs.Config.Description, maxMtu, dvs.Config.NumPorts, dcName, dvs);
                     if (!dvsList.ContainsKey(dvsVI.Key))
                     {
                        // The wrapper is stored and yielded only when its Key is new, so each key
                        // reaches the caller once.
                        dvsList[dvsVI.Key] = dvsVI;
                        yield return dvsVI;
                     }
                  }
               }
            }
         }
      }

      /// <summary>VMHost Virtual Switch Management</summary>
      public VirtualSwitchInterop NewVirtualSwitch(VMHostInterop host, string name, int numPorts, string[] nicList, int? mtu)
      {
         // Converting to int? routes to the overload below with an explicit port count, so on
         // hosts that pass the version check the obsolete-numPorts error is always processed.
         return NewVirtualSwitch(host, name, (int?)numPorts, nicList, mtu);
      }

      public VirtualSwitchInterop NewVirtualSwitch(VMHostInterop host, string name, int? numPorts, string[] nicList, int? mtu)
      {
         // validate numPorts
         const int minNumPorts = 5;
         var minNumPortsApiVersion = new int?(5);

         // Checked against the host's own version. When it passes, numPorts is expected to be
         // unset: null becomes 64. An explicit value, say 128, is sent to ProcessError and, if
         // that returns, is still used.
         if (ConnectivityServiceImpl.IsApiVersionSupported(minNumPorts, minNumPortsApiVersion, null, host.Version))
         {
            // numports mustn't be set for esx5+
            if (numPorts.HasValue)
            {
               var err = new VimException("Client20_VmHostServiceImpl_NewVirtualSwitch_NumPortObsolete", 
                  ErrorCategory.NotSpecified,
                  stringResources.Client20_VmHostServiceImpl_NewVirtualSwitch_NumPortObsolete);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(err);
            }
            else
            {
               // set the default
               numPorts = 64;
            }
         }
         else
         {
            // On older hosts an explicit value is kept as given, including 0, and only null falls
            // back to 64.
            numPorts = numPorts ?? 64;
         }

         ManagedObjectReference host_nw_sys_ref = GetNetworkSystemRefByHostId(host.Id);

         HostVirtualSwitchSpec spec = new HostVirtualSwitchSpec();
         if (numPorts != null)
         {
            // must keep 0 as valid value
            spec.NumPorts = numPorts.Value;
         }
         // The MTU is passed through unchanged, null included.
         spec.Mtu = mtu;

         // With a null or empty NIC list the bridge stays unset and the switch is created without
         // uplinks.
         if (nicList != null && nicList.Length > 0)
         {
            spec.Bridge = new HostVirtualSwitchBondBridge();
            ((HostVirtualSwitchBondBridge)spec.Bridge).NicDevice = nicList;
         }

         EvteTo.Vim.VimClient client = _client.ConnectivityService.ViNetClient;
         HostNetworkSystem host_nw_sys = new HostNetworkSystem(client, host_nw_sys_ref);
         try
         {
            // Any failure here is rethrown as a converted server error, and the read-back below is
            // skipped.
            host_nw_sys.AddVirtualSwitch(name, spec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_NewVirtualSwitch_ViError", ex);
         }

         // Reads the new switch back from the network system by name, giving null if it is not
         // found.
         return GetVirtualSwitch(host_nw_sys_ref, name);
      }

      /// <summary>
      /// Fetches the switch's current spec, changes only the given settings and sends the whole
      /// spec back. A null numPorts or nicList leaves that part as read, but mtu is always written.
      /// </summary>
      public VirtualSwitchInterop SetVirtualSwitch(VirtualSwitchInterop virtualSwitch, int? numPorts, string[] nicList, int? mtu)
      {
         // retrieve the result of the operation
         VirtualSwitchInterop result = null;

         // The switch must be a VirtualSwitchImpl; any other implementation throws
         // InvalidCastException here.
         var outerImpl = (VirtualSwitchImpl)virtualSwitch;
         ManagedObjectReference host_nw_sys_ref = InteropHelper.ConvertToMoRef(outerImpl.NetworkSystemId);
         // Null when the network system has no switch with this name, which leads to the not-found
         // branch below.
         HostVirtualSwitchSpec spec = GetVirtualSwitchSpec(host_nw_sys_ref, virtualSwitch.Name);

         if (spec != null)
         {
            // update the spec object
            // validate numPorts
            if (numPorts != null)
            {
               // On hosts that pass this check the obsolete-numPorts error is processed, yet the
               // value is still written to the spec if ProcessError returns.
               if (ConnectivityServiceImpl.IsApiVersionSupported(5, new int?(5), null, 
                           ((VirtualSwitch)virtualSwitch).VMHost.Version))
               {
                  var err = new VimException("Client20_VmHostServiceImpl_SetVirtualSwitch_NumPortObsolete", 
                     ErrorCategory.NotSpecified,
                     stringResources.Client20_VmHostServiceImpl_SetVirtualSwitch_NumPortObsolete);
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(err);
               }

               spec.NumPorts = numPorts.Value;
            }

            var nics = nicList as string[];
            // Null means keep the current uplinks; empty clears them; a non-empty list replaces
            // both the teaming order and the bridge.
            if (nics != null)
            {
               if (nics.Length > 0)
               {
                  if (spec.Policy.NicTeaming.NicOrder == null)
                  {
                     spec.Policy.NicTeaming.NicOrder = new HostNicOrderPolicy();
                  }

                  // All given NICs become active in the given order and standby NICs are cleared,
                  // e.g. {"a","b"} gives active a then b, with no standby.
                  spec.Policy.NicTeaming.NicOrder.ActiveNic = nics;
                  spec.Policy.NicTeaming.NicOrder.StandbyNic = null;

                  // Any other bridge kind, such as a simple bridge, is replaced with a bond bridge
                  // so it can hold several NICs.
                  if (spec.Bridge == null || !(spec.Bridge is HostVirtualSwitchBondBridge))
                  {
                     spec.Bridge = new HostVirtualSwitchBondBridge();
                  }

                  ((HostVirtualSwitchBondBridge)spec.Bridge).NicDevice = nics;
               }
               else
               {
                  // if empty, reset the physical uplink array to an empty array
                  spec.Bridge = null;
                  // The teaming order is dropped together with the bridge, so neither lists NICs
                  // that are gone.
                  spec.Policy.NicTeaming.NicOrder = null;
               }
            }

            // Set unconditionally, so a null argument replaces the MTU read from the server with
            // null in the submitted spec.
            spec.Mtu = mtu;

            // perform the operation
            var host_nw_sys = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, host_nw_sys_ref);
            try
            {
               host_nw_sys.UpdateVirtualSwitch(virtualSwitch.Name, spec);
            }
            catch (Exception ex)
            {
               // A failed update is rethrown as a converted error, and no read-back is done.
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_SetVirtualSwitch25_ViError", ex);
            }

            // retrieve the result of the operation
            result = GetVirtualSwitch(host_nw_sys_ref, virtualSwitch.Name);
         }
         else
         { // object not found
            // When no switch has this name, a ManagedObjectNotFound client exception goes to
            // ProcessError and the method returns null.
            var ex = Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Client20_VirtualNetworkService_SetVirtualSwitch_ObjectNotFound",
               ErrorCategory.ObjectNotFound,
               null,
               null,
               typeof(ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }

         return result;
      }

      public void RemoveVirtualSwitch(VirtualSwitchInterop vswitch)
      {
         ManagedObjectReference host_nw_sys = InteropHelper.ConvertToMoRef(((VirtualSwitchImpl)vswitch).NetworkSystemId);
         // The version checked is the connected server's API version, not the host's.
         var serverApiVersion = _client.ConnectivityService.ViNetClient.ServiceContent.About.Version;
         if (ConnectivityServiceImpl.IsApiVersionSupported(5, new int?(0), null, serverApiVersion))
         {
            // From API 5.0 on, the switch's portgroups are removed first in one batch, before the
            // switch itself. Failures of the removal call below are not converted.
            RemoveAllPortGroupsFromVSwitch(vswitch);
         }
         new HostNetworkSystem(_client.ConnectivityService.ViNetClient, host_nw_sys).RemoveVirtualSwitch(vswitch.Name);
      }
      #endregion

      #region Implementation Helpers
      private HostVirtualSwitch GetHostVirtualSwitchByName(string hostId, string vSwitchName)
      {
         // Returns null when no name matches; the list helper never returns null, so Find always
         // gets an array. Name comparison is ordinal and case-sensitive.
         return Array.Find(GetHostVirtualSwitchList(hostId), delegate(HostVirtualSwitch item)
            {
               return item.Name.Equals(vSwitchName);
            });
      }

      private HostVirtualSwitchSpec GetVirtualSwitchSpec(ManagedObjectReference networkSystemRef, string vSwitchName)
      {
         HostVirtualSwitchSpec spec = null;
         // Reads the switch list from the network system's networkInfo, not from the host config.
         var virtualSwitchArray = (HostVirtualSwitch[])_client.MoService.GetMoSingleProperty(networkSystemRef, "networkInfo.vswitch");
         if (virtualSwitchArray != null)
         {
            foreach (var vswitch in virtualSwitchArray)
            {
               if (vswitch.Name == vSwitchName)
               {
                  // The spec is taken as fetched, and SetVirtualSwitch edits it in place before
                  // sending it back.
                  spec = vswitch.Spec;
                  break;
               }
            }
         }

         return spec;
      }

      private HostVirtualSwitch[] GetHostVirtualSwitchList(string hostId)
      {
         HostVirtualSwitch[] vSwitchArray = null;

         try
         { 
            // Any failure, such as a bad id or a missing property, is swallowed, and the caller
            // gets an empty array.
            vSwitchArray = (HostVirtualSwitch[])_client.MoService.GetMoSingleProperty(InteropHelper.ConvertToMoRef(hostId), "config.network.vswitch");
         }
         catch
         {
            // do nothing
         }

         return vSwitchArray ?? new HostVirtualSwitch[0];
      }

      private VirtualSwitchInterop InitVirtualSwitch(HostVirtualSwitch vswitch, string networkSystemId, string hostId)
      {
         string[] nicList = null;

         // A bond bridge gives its NIC array and a simple bridge its single device wrapped in an
         // array. Any other bridge, or none, gives a null NIC list.
         if (vswitch.Spec.Bridge is HostVirtualSwitchBondBridge)
         {
            nicList = ((HostVirtualSwitchBondBridge)vswitch.Spec.Bridge).NicDevice;
         }
         else if (vswitch.Spec.Bridge is HostVirtualSwitchSimpleBridge)
         {
            nicList = new[] { ((HostVirtualSwitchSimpleBridge)vswitch.Spec.Bridge).NicDevice };
         }

         return new VirtualSwitchImpl(_client, vswitch.Key, vswitch.Name, vswitch.NumPorts, vswitch.NumPortsAvailable, nicList, networkSystemId, vswitch.Mtu, hostId, vswitch);
      }

      private VirtualSwitchInterop GetVirtualSwitch(ManagedObjectReference networkSystemRef, string vSwitchName)
      {
         VirtualSwitchInterop virtualswitch = null;
         var virtualSwitchList = (HostVirtualSwitch[])_client.MoService.GetMoSingleProperty(networkSystemRef, "networkInfo.vswitch");
         if (virtualSwitchList != null)
         {
            string networkSystemId = InteropHelper.ConvertToStringId(networkSystemRef);
            // The host id is looked up once, before the loop, and only when the switch list
            // exists.
            string hostId = GetHostIdByNetworkSystemId(networkSystemId);
            foreach (var vswitch in virtualSwitchList)
            {
               if (vswitch.Name.Equals(vSwitchName))
               {
                  virtualswitch = InitVirtualSwitch(vswitch, networkSystemId, hostId);                  
                  break;
               }
            }
         }
         return virtualswitch;
      }

      private IEnumerable<VirtualSwitchInterop> GetFilteredVirtualSwitchList(string hostId,
            IEnumerable<NetworkAdapterInterop> networkAdapterStream)
      {
        // Collected into a list because it is walked again for every portgroup of every switch.
        var networkAdapterList = networkAdapterStream.CollectStreamToList();

        // Only the network system reference and the switch list are fetched for the host.
        var vmHost = GetHostSystemProperties(hostId,
                                             new[] { "configManager.networkSystem",
                                             "config.network.vswitch" });

         // Stays empty when the host reports no network system.
         var networkSystemId = "";

         if (vmHost.ConfigManager != null && vmHost.ConfigManager.NetworkSystem != null)
         {
            networkSystemId = vmHost.ConfigManager.NetworkSystem.ToString();
         }

         if (vmHost.Config != null && vmHost.Config.Network != null && vmHost.Config.Network.Vswitch != null)
         {
            var vSwitches = vmHost.Config.Network.Vswitch;

            for (var k = 0; k < vSwitches.Length; k++)
            {
               var vSwitch = vSwitches[k];
               var isHit = false;

               for (var i = 0; i < vSwitch.Portgroup.Length; i++)
               {
                  var portgroup = vSwitch.Portgroup[i];
                  foreach (NetworkAdapterInterop adapter in networkAdapterList)
                  {
                     // Matching is by suffix: portgroup "x-Prod" matches adapter network "Prod",
                     // and also "od". Adapters with a null or empty network name never match.
                     if (!string.IsNullOrEmpty(adapter.NetworkName) && portgroup.EndsWith(adapter.NetworkName))
                     {
                       // The first match yields the switch and stops scanning its portgroups, so
                       // each switch is yielded at most once.
                       yield return InitVirtualSwitch(vSwitch, networkSystemId, hostId);
                       isHit = true;
                       break;
                     }
                  }

                  if (isHit)
                  {
                     break;
                  }
               }

               // Each switch with a matching portgroup is yielded once; the search goes on with
               // the next switch.
               if (isHit)
               {
                  continue;
               }
            }
         }
      }

      #region Removal Helpers
      private void RemoveAllPortGroupsFromVSwitch(VirtualSwitchInterop vswitch)
      {
         // Get all portgroups that are on this vSwitch
         var vPortGroups = GetVirtualPortGroup(vswitch, null).CollectStreamToArray();

         // If there are no portgroups in this vSwitch, return.  There is nothing to remove!
         if (vPortGroups == null || vPortGroups.Length == 0)
         {
            return;
         }

         // Get the NetworkSystem of the host that vswitch belongs to.
         var networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient,
              InteropHelper.ConvertToMoRef(((VirtualSwitchImpl)vswitch).NetworkSystemId));
         // Builds one config that holds a remove entry for each portgroup, so all of them are
         // removed in a single server call.
         var config = new HostNetworkConfig();
         config.Portgroup = new HostPortGroupConfig[vPortGroups.Length];
         
         for(var i = 0; i < vPortGroups.Length; i++) 
         {
            config.Portgroup[i] = new HostPortGroupConfig(); 
            config.Portgroup[i].ChangeOperation = "remove";
            config.Portgroup[i].Spec = new HostPortGroupSpec();
            config.Portgroup[i].Spec.Name = vPortGroups[i].Name;
            config.Portgroup[i].Spec.VswitchName = vswitch.Name;
            // Each portgroup must be a VirtualPortGroup for its VLAN id to be copied into the
            // remove spec.
            config.Portgroup[i].Spec.VlanId = ((VirtualPortGroup)vPortGroups[i]).VLanId;
            // An empty policy object is attached so that every spec carries a Policy.
            config.Portgroup[i].Spec.Policy = new HostNetworkPolicy();
         }

         try
         {
            // The "modify" mode applies only the listed entries; a failure is rethrown as a
            // converted error and nothing is removed by this method.
            networkSystem.UpdateNetworkConfig(config, "modify");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_RemoveAllPortGroupsFromVSwitch_ViError", ex);
         }
      }


      #endregion

      #endregion

      /// <summary>VMHost Physical Network Adapter Management</summary>
      public HostNicInterop[] GetVMHostNetworkAdapter(VMHostInterop host, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         // Delegates by host id to the private overload.
         return GetVMHostNetworkAdapter(host.Id, retrievePhysical, retrieveConsole, retrieveVmKernel, name, id);
      }

      private HostNicInterop[] GetVMHostNetworkAdapter(string hostId, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         var result = new List<HostNicInterop>();

         Dictionary<string, DistributedPortGroupImpl> portGroups;
         // Returns the host's network system and also fills the portgroup map, which the console
         // and VMkernel lists use.
         HostNetworkSystem hostNetworkSystem = _client.QueryService.GetVMHostNetworkInfo(InteropHelper.ConvertToMoRef(hostId), out portGroups);
         string hostNetworkSystemId = InteropHelper.ConvertToStringId(hostNetworkSystem.MoRef);
         HostNetworkInfo hostNetworkInfo = hostNetworkSystem.NetworkInfo;

         // Results are gathered in order: physical, then console, then VMkernel adapters.
         if (retrievePhysical)
         {
            result.AddRange(GetHostPhysicalNicList(hostId, hostNetworkSystemId, hostNetworkInfo, null).UpcastList<PhysicalNicInterop, HostNicInterop>());
         }

         if (retrieveConsole)
         {
            result.AddRange(GetHostConsoleNicList(hostId, hostNetworkSystemId, hostNetworkInfo, portGroups).UpcastList<HostVirtualNicInterop, HostNicInterop>());
         }

         if (retrieveVmKernel)
         {
            result.AddRange(GetHostVmKernelNicList(hostId, hostNetworkSystemId, hostNetworkInfo, portGroups).UpcastList<HostVirtualNicInterop, HostNicInterop>());
         }

         // The name filter runs before the id filter, and each replaces the list with a filtered
         // copy.
         if (!name.IsEmpty())
         {
            result = new List<HostNicInterop>(result.FilterStream("Name", name, true));
         }

         if (!id.IsEmpty())
         {
            result = new List<HostNicInterop>(result.FilterStream("Id", id, false));
         }

         return result.ToArray();
      }

      public HostNicInterop[] GetVMHostNetworkAdapter(DistributedSwitchInterop distributedSwitch, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         // No portgroup or host restriction is passed for a distributed switch.
         return GetVMHostNetworkAdapter(distributedSwitch, null, null, retrievePhysical, retrieveConsole, retrieveVmKernel, name, id);
      }

      public HostNicInterop[] GetVMHostNetworkAdapter(VirtualSwitchBaseInterop virtualSwitch, IList<VirtualPortGroupBaseInterop> portGroup, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         // The portgroup argument is passed on, so adapters are narrowed by portgroup.
         return GetVMHostNetworkAdapter(virtualSwitch, portGroup, null, retrievePhysical, retrieveConsole, retrieveVmKernel, name, id);
      }

      public HostNicInterop[] GetVMHostNetworkAdapter(VirtualSwitchBaseInterop virtualSwitch, IList<VirtualPortGroupBaseInterop> portGroup, IList<VMHostInterop> vmHost, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         // Stays null when a standard switch's host is not in the given host list.
         HostNicInterop[] result = null;
         
            if (virtualSwitch is DistributedSwitchInterop)
            {
               // Goes to the distributed-switch overload, which takes the host list as well.
               result = GetVMHostNetworkAdapter((DistributedSwitchInterop)virtualSwitch, portGroup, vmHost, retrievePhysical, retrieveConsole, retrieveVmKernel, name, id);
            }
            else
            {
               bool isVmHostIncluded = true;
               // When hosts are given, a standard switch counts only if its own host is among
               // them; for example hosts h1 and h2 with a switch on h3 give null.
               if (vmHost.HasValue())
               {
                  isVmHostIncluded = false;
                  foreach (VMHostInterop vmhi in vmHost)
                  {
                     if (vmhi.Id == ((VirtualSwitch)(VirtualSwitchInterop)virtualSwitch).VMHostId)
                     {
                        isVmHostIncluded = true;
                        break;
                     }
                  }
               }
               if (isVmHostIncluded)
               {
                  // The host list is not passed on, since the standard switch already belongs to a
                  // single host.
                  result = GetVMHostNetworkAdapter((VirtualSwitchInterop)virtualSwitch, portGroup, retrievePhysical, retrieveConsole, retrieveVmKernel, name, id);
               }
            }
         return result;
      }
   }
}
