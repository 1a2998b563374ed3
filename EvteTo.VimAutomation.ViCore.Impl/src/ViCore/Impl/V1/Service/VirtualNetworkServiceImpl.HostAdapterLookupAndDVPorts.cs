/*
 * Gathers the host network adapters attached to a standard or distributed switch, and builds the
 * port connection used to attach an adapter to a distributed port group or port. The
 * standard-switch path reads one host's network info. The distributed path takes every linked
 * host's network info from a single query and pairs each host system with its network system by
 * reference id. Both paths collect physical, console and VMkernel adapters as the flags ask, apply
 * an optional port group filter, then narrow by name and then by id. Connection building checks
 * the switch, port group or port through the server's distributed switch manager and raises an
 * invalid-argument error when a lookup fails.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps;

   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      /// <summary>
      /// Reads the adapters of the host that owns the standard switch. With a port group filter, no
      /// physical NICs are returned, because the physical branch requires portGroupList to be null.
      /// Console and VMkernel adapters are kept only when their port group name matches a filter
      /// entry. If the switch key is not in the host's vswitch list, an empty array is returned.
      /// </summary>
      private HostNicInterop[] GetVMHostNetworkAdapter(VirtualSwitchInterop virtualSwitch, IList<VirtualPortGroupBaseInterop> portGroup, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         var nicList = new List<HostNicInterop>();

         // The cast to the concrete VirtualSwitch type is what supplies VMHostId; an interop
         // object of another type fails the cast with an InvalidCastException.
         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, ((EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.VirtualSwitch)virtualSwitch).VMHostId.ConvertToViNetMoRef());
         try
         {
            // Loads just the network info property path, so the LinkedView read below has data;
            // server errors are rethrown through the client's error service.
            hostSystem.UpdateViewData("ConfigManager.NetworkSystem.NetworkInfo");
         }
         catch (System.Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_VirtualNetworkServiceImpl_GetVMHostNetworkAdapter_UpdateViewData", ex);
         }
         HostNetworkInfo networkInfo = hostSystem.ConfigManager.LinkedView.NetworkSystem.NetworkInfo;

         // Each adapter created below is stored with this network system id alongside the host id.
         var networkSystemId = hostSystem.ConfigManager.NetworkSystem.ConvertToStringId();

         List<VirtualPortGroupBaseInterop> portGroupList = null;
         // A null or empty portGroup leaves portGroupList null, which every check below treats as
         // "no port group filter".
         if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.HasValue(portGroup))
         {
            portGroupList = new List<VirtualPortGroupBaseInterop>(portGroup);
         }

         // The switch is matched by key; when nothing matches, hostWitchConfig is null and none of
         // the collection or filtering steps run.
         var hostWitchConfig = System.Array.Find(networkInfo.Vswitch, @switch => @switch.Key == virtualSwitch.Key);

         // Get NICs
         if (hostWitchConfig != null)
         {

             // Add Physical NICs
             if (retrievePhysical && hostWitchConfig.Pnic != null && (portGroupList == null))
             {
                 // Runs only when no port group filter is set, so a filtered call on a standard
                 // switch never returns physical adapters.
                 var physicalNicList = GetHostPhysicalNicList(virtualSwitch.VMHostId, networkSystemId, networkInfo, hostWitchConfig.Pnic).UpcastList<PhysicalNicInterop, HostNicInterop>();
                 nicList.AddRange(physicalNicList);
             }

             // Add Console Nics
             if (retrieveConsole && networkInfo.ConsoleVnic != null)
             {
                 foreach (HostVirtualNic consoleNic in networkInfo.ConsoleVnic)
                 {
                     // A console NIC with no port group name, or whose port group is not on this
                     // switch (the lookup lists no port group), is skipped before the port group filter applies.
                     if (string.IsNullOrEmpty(consoleNic.Portgroup) || !GetVirtualPortGroup(virtualSwitch, consoleNic.Portgroup).Any())
                     {
                         continue;
                     }

                     // On a standard switch the filter compares port group names, whereas the
                     // distributed path compares port group keys.
                     if (portGroupList == null || portGroupList.Find(pg => pg.Name == consoleNic.Portgroup) != null)
                     {
                         // The null distributed port group map marks this adapter as belonging to
                         // a standard switch; the distributed path passes its map here instead.
                         nicList.Add(new HostConsoleVirtualNicImpl(consoleNic, virtualSwitch.VMHostId, networkSystemId, null, _client));
                     }
                 }
             }

             // Add VMKernel Adapters VirtualNIC
             if (retrieveVmKernel && networkInfo.Vnic != null)
             {
                 foreach (HostVirtualNic virtualNic in networkInfo.Vnic)
                 {
                     if (string.IsNullOrEmpty(virtualNic.Portgroup) || !GetVirtualPortGroup(virtualSwitch, virtualNic.Portgroup).Any())
                     {
                         continue;
                     }

                     if (portGroupList == null || portGroupList.Find(pg => pg.Name == virtualNic.Portgroup) != null)
                     {
                         nicList.Add(new HostVMKernelVirtualNicImpl(virtualNic, virtualSwitch.VMHostId, networkSystemId, null, _client));
                     }
                 }
             }

             // Filter by Name
             if (!name.IsEmpty())
             {
                 // Name filtering runs before id filtering and each works on the previous result,
                 // so with both given an adapter must match both.
                 nicList = new List<HostNicInterop>(nicList.FilterStream("Name", name, true));
             }

             // Filter by Id
             if (!id.IsEmpty())
             {
                 nicList = new List<HostNicInterop>(nicList.FilterStream("Id", id, false));
             }
         }
         return nicList.ToArray();
      }

      /// <summary>
      /// Collects adapters across every host joined to the distributed switch, optionally limited
      /// to the hosts in vmhostFilter, which are matched by Id. The connection must support API
      /// version 4.0 before any query is made.
      /// </summary>
      private HostNicInterop[] GetVMHostNetworkAdapter(DistributedSwitchInterop distributedSwitch, IList<VirtualPortGroupBaseInterop> portGroup, IList<VMHostInterop> vmhostFilter, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         var nicList = new List<HostNicInterop>();

         // Get network info for all participating hosts.
         Dictionary<string, DistributedPortGroupImpl> distributedPortGroups;
         // One query returns mixed view objects for the participating hosts and fills a map of
         // distributed port groups that is handed to each virtual adapter created below.
         var results = _client.QueryService.GetVMHostNetworkInfoByDistributedSwitch(distributedSwitch.Id, out distributedPortGroups);

         var hostNetworkSystems = new Dictionary<string, HostNetworkSystem>();
         var hostSystems = new List<HostSystem>();
         List<VirtualPortGroupBaseInterop> portGroupList = null;

         // Convert the virtual port group collection to a list of virtual port group base interops to skip mapping to spec objects.
         if (!portGroup.IsEmpty())
         {
            portGroupList =
               new List<VirtualPortGroupBaseInterop>(portGroup);
         }

         // Entity list consists of host system, host network system and dynamic network info return object references.
         foreach (var viewBase in results)
         {
            if (viewBase is HostNetworkSystem)
            {
               // Network systems are keyed by reference so each host's ConfigManager.NetworkSystem
               // can find its own entry below; a repeated key makes Add throw. Views that are
               // neither network systems nor host systems are ignored.
               hostNetworkSystems.Add(((HostNetworkSystem)viewBase).MoRef.ToString(), (HostNetworkSystem)viewBase);
            }

            else if (viewBase is HostSystem)
            {
               hostSystems.Add((HostSystem)viewBase);
            }
         }

         // VMHost filtering.
         List<HostSystem> hostSystemTargetList;
         // Without a host filter, every host from the query is processed. With one, hosts not
         // named in the filter are dropped, and filter entries for hosts not on the switch have no
         // effect.
         if (vmhostFilter.HasValue())
         {
            hostSystemTargetList = new List<HostSystem>();
            var vmhostFilterList = new List<VMHostInterop>(vmhostFilter);
            foreach (var hostSystem in hostSystems)
            {
               var hostSystemId = hostSystem.MoRef.ConvertToStringId();
               if (vmhostFilterList.Find(host => host.Id == hostSystemId) != null)
               {
                  hostSystemTargetList.Add(hostSystem);
               }
            }
         }
         else
         {
            hostSystemTargetList = hostSystems;
         }

         foreach (var hostSystem in hostSystemTargetList)
         {
            var hostSystemId = hostSystem.MoRef.ConvertToStringId();
            var networkSystemId = hostSystem.ConfigManager.NetworkSystem.ConvertToStringId();
            // The dictionary indexer throws KeyNotFoundException if a host's network system was
            // not among the query results.
            var networkInfo = hostNetworkSystems[networkSystemId].NetworkInfo;

            // Add PNICs to the return collection.
            if (retrievePhysical)
            {
               // The lookup throws instead of returning null when the host has no proxy switch for
               // this distributed switch, so a single such host ends the whole call whenever
               // physical adapters are requested.
               var hostProxySwith = TryGetHostProxySwitch(distributedSwitch.Key, networkInfo);
               if (hostProxySwith != null && hostProxySwith.Pnic != null)
               {
                  var pNicList = GetHostPhysicalNicList(
                           hostSystemId,
                           networkSystemId,
                           networkInfo,
                           hostProxySwith.Pnic).UpcastList<PhysicalNicInterop, HostNicInterop>();

                  if (portGroupList == null)
                  {
                     nicList.AddRange(pNicList);
                  }
                  else
                  {
                     // Filter PNICs on port group.
                     var portgroupKeyList = portGroupList.ConvertAll(pg => pg.Key);
                     // With a port group filter, physical adapters are chosen through the pnic
                     // specs of the proxy switch backing. For example, a filter key "dvpg-10" and
                     // a spec {PnicDevice "vmnic1", UplinkPortgroupKey "dvpg-10"} add the adapter
                     // whose DeviceName is "vmnic1".
                     foreach (var portGroupSpec in ((DistributedVirtualSwitchHostMemberPnicBacking)hostProxySwith.Spec.Backing).PnicSpec)
                     {
                        if (portgroupKeyList.Contains(portGroupSpec.UplinkPortgroupKey))
                        {
                           nicList.Add(pNicList.Find(pNic => pNic.DeviceName == portGroupSpec.PnicDevice));
                        }
                     }
                  }
               }
            }

            // Add Console Nics
            if (retrieveConsole && networkInfo.ConsoleVnic != null)
            {
               foreach (var consoleNic in networkInfo.ConsoleVnic)
               {
                  // Only adapters bound to a distributed port whose switch uuid equals this
                  // switch's key are kept; adapters on standard switches or other distributed
                  // switches are skipped.
                  if (consoleNic.Spec.DistributedVirtualPort == null || consoleNic.Spec.DistributedVirtualPort.SwitchUuid != distributedSwitch.Key)
                  {
                     continue;
                  }

                  // Here the filter compares port group keys with the port group key of the
                  // adapter's distributed port.
                  if (portGroupList == null || portGroupList.Find(pg => pg.Key == consoleNic.Spec.DistributedVirtualPort.PortgroupKey) != null)
                  {
                     nicList.Add(new HostConsoleVirtualNicImpl(consoleNic, hostSystemId, networkSystemId, distributedPortGroups, _client));
                  }
               }
            }

            // Add VMKernel Adapters VirtualNIC
            if (retrieveVmKernel && networkInfo.Vnic != null)
            {
               foreach (var virtualNic in networkInfo.Vnic)
               {
                  if (virtualNic.Spec.DistributedVirtualPort == null || virtualNic.Spec.DistributedVirtualPort.SwitchUuid != distributedSwitch.Key)
                  {
                     continue;
                  }

                  if (portGroupList == null || portGroupList.Find(pg => pg.Key == virtualNic.Spec.DistributedVirtualPort.PortgroupKey) != null)
                  {
                     nicList.Add(new HostVMKernelVirtualNicImpl(virtualNic, hostSystemId, networkSystemId, distributedPortGroups, _client));
                  }
               }
            }
         }

         // Filter by name
         if (!name.IsEmpty())
         {
            // These filters run once over the adapters gathered from all target hosts, not per
            // host.
            nicList =
                new List<HostNicInterop>(nicList.FilterStream("Name", name, true));
         }

         // Filter by identifier
         if (!id.IsEmpty())
         {
            nicList =
                new List<HostNicInterop>(nicList.FilterStream("Id", id, false));
         }
         return nicList.ToArray();
      }

      /// <summary>
      /// Scans the host's proxy switches and returns the first whose DvsUuid equals the key.
      /// Despite the name, it never returns null: a missing list or no match raises an
      /// invalid-argument error.
      /// </summary>
      private static HostProxySwitch TryGetHostProxySwitch(string distributedSwitchKey, HostNetworkInfo hostNetworkInfo)
      {
         HostProxySwitch result = null;
         if (hostNetworkInfo.ProxySwitch != null)
         {
            foreach (var proxySwitch in hostNetworkInfo.ProxySwitch)
            {
               if (proxySwitch.DvsUuid == distributedSwitchKey)
               {
                  result = proxySwitch;
                  break;
               }
            }
         }
         if (result == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetHostProxySwitch_NotFound", "HostProxySwitch");
         }
         return result;
      }

      /// <summary>
      /// Builds the connection for a new adapter. SwitchUuid is always set. A non-empty
      /// portGroupName wins over portKey and sets only PortgroupKey, while portKey sets both
      /// PortgroupKey and PortKey. If both are empty, an error is raised.
      /// </summary>
      private DistributedVirtualSwitchPortConnection TryGetDVPortConnection(DistributedSwitchInterop dvSwitch, VMHostInterop host, string portGroupName, string portKey)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

         // Get the DV Switch info for all the hosts the dv Switch lives on.
         var dvSwitchManager = this.TryGetDVSwitchManager();

         DVSManagerDvsConfigTarget configTarget;
         try
         {
            // Passing null as the second argument asks the distributed switch manager for the
            // config target of every distributed switch available on this host, not just one
            // switch.
            configTarget = dvSwitchManager.QueryDvsConfigTarget(host.Id.ConvertToMoRef(), null);
         }
         catch (System.Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_TryGetDVPortConnection_ViError", ex);
         }

         if (configTarget == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_ConfigTargetNotfound", "configTarget");
         }

         // Get the specific switch that the Dv Switch is attached to
         var dvSwitchInfo = this.TryValidateDistributedSwitchAgainstDvsConfigTarget(dvSwitch, host, configTarget);

         // Set the ManagedObjectReference for the parent DV Switch.

         var dvsPortConnection = new DistributedVirtualSwitchPortConnection();

         // The uuid comes from the host's config target entry, which has already been checked to
         // match dvSwitch.Key.
         dvsPortConnection.SwitchUuid = dvSwitchInfo.SwitchUuid;

         if (!string.IsNullOrEmpty(portGroupName))
         {
            // Get the requested Distribute Port Group.
            var distributedVirtualPortGroup = this.TryValidateDVPortGroup(dvSwitchInfo, configTarget, portGroupName);

            // Get the port Group info
            dvsPortConnection.PortgroupKey = distributedVirtualPortGroup.PortgroupKey;
         }
         else if (!string.IsNullOrEmpty(portKey))
         {
            // Get the distribute port
            var distributedVirtualPort = this.TryValidateDVPort(dvSwitchInfo.DistributedVirtualSwitch, portKey);

            // The port group key is read from the fetched port, so the connection names both the
            // port and the group it belongs to.
            dvsPortConnection.PortgroupKey = distributedVirtualPort.PortgroupKey;
            dvsPortConnection.PortKey = distributedVirtualPort.Key;
         }
         else
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_PortAndPortGroupNotSpecified", "Portgroup");
         }
         return dvsPortConnection;
      }

      /// <summary>
      /// Fetches the port with the given key and requires exactly one match. Because Connected and
      /// UplinkPort are both false, only ports that are unconnected and not uplinks qualify, so a
      /// port in use or an uplink port produces the not-found error.
      /// </summary>
      internal DistributedVirtualPort TryValidateDVPort(ManagedObjectReference switchMoRef, string portKey)
      {
         var criteria = new DistributedVirtualSwitchPortCriteria();
         criteria.Connected = false;
         criteria.UplinkPort = false;
         criteria.PortKey = new[] { portKey };

         var distributedVirtualSwitch = new DistributedVirtualSwitch(_client.ConnectivityService.ViNetClient, switchMoRef);

         DistributedVirtualPort[] fetchedPorts;

         try
         {
            fetchedPorts = distributedVirtualSwitch.FetchDVPorts(criteria);
         }
         catch (System.Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_TryValidateDVPort_ViError", ex);
         }

         // A null result or any count other than one is reported as not found, carrying the
         // requested key.
         if (fetchedPorts == null || fetchedPorts.Length != 1)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_PortNotFound", "portId", portKey);
         }

         return fetchedPorts[0];
      }

      /// <summary>
      /// Takes the first port group on the same switch uuid whose name matches case-insensitively,
      /// so "vm network" finds "VM Network". It then checks that the group can carry a virtual NIC
      /// before returning it.
      /// </summary>
      private DistributedVirtualPortgroupInfo TryValidateDVPortGroup(DistributedVirtualSwitchInfo switchInfo, DVSManagerDvsConfigTarget configTarget, string portGroupName)
      {
         DistributedVirtualPortgroupInfo distrPortGroup = null;
         if (configTarget.DistributedVirtualPortgroup != null)
         {
            foreach (var dv in configTarget.DistributedVirtualPortgroup)
            {
               if (dv.SwitchUuid == switchInfo.SwitchUuid && dv.PortgroupName.Equals(portGroupName, System.StringComparison.OrdinalIgnoreCase))
               {
                  distrPortGroup = dv;
                  break;
               }
            }
         }
         if (distrPortGroup == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_dvPortGroupNotAvailable", "portGroupName", portGroupName, switchInfo.SwitchName);
         }
         this.TryValidateDVPortGroupForVNicConnection(distrPortGroup);
         return distrPortGroup;
      }

      /// <summary>
      /// Rejects uplink port groups. On a direct host session it also rejects early-binding and
      /// late-binding groups, so only other binding types, such as ephemeral, remain usable there.
      /// </summary>
      internal void TryValidateDVPortGroupForVNicConnection(DistributedVirtualPortgroupInfo dvPortgroupInfo)
      {
         if (dvPortgroupInfo.UplinkPortgroup)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_UplinkPortgroup", "PortgroupName", dvPortgroupInfo.PortgroupName);
         }

         // The port group type arrives as a string and is mapped to the enum by member name.
         var portgroupType = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<DistributedVirtualPortgroupPortgroupType>(dvPortgroupInfo.PortgroupType);

         if (_client.ConnectivityService.IsEsxSession())
         {
            if (portgroupType == DistributedVirtualPortgroupPortgroupType.earlyBinding ||
                portgroupType == DistributedVirtualPortgroupPortgroupType.lateBinding)
            {
               throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_NotValidPortgroupType", "PortgroupName",
                  dvPortgroupInfo.PortgroupName);
            }
         }
      }

      /// <summary>
      /// Finds the entry of the host's config target whose SwitchUuid matches the switch key and
      /// takes the first if several match. When there is none, an error naming both the switch and
      /// the host is raised.
      /// </summary>
      private DistributedVirtualSwitchInfo TryValidateDistributedSwitchAgainstDvsConfigTarget(DistributedSwitchInterop dvSwitch, VMHostInterop host, DVSManagerDvsConfigTarget configTarget)
      {
         // Make sure the switch is valid switch that exist on the Host.
         DistributedVirtualSwitchInfo dvInfo = null;
         if (configTarget.DistributedVirtualSwitch != null)
         {
            var result =
                new List<DistributedVirtualSwitchInfo>(configTarget.DistributedVirtualSwitch.FilterStream("SwitchUuid", new[] { dvSwitch.Key }, true));

            if (result.Count > 0)
            {
               dvInfo = result[0];
            }
         }
         if (dvInfo == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_dvSwitchNotAvailable", "SwitchName",
               dvSwitch.Name, host.Name);
         }
         return dvInfo;
      }

      /// <summary>
      /// Builds a new manager view on each call from the service content reference, raising an
      /// invalid-argument error when the server reports no distributed switch manager.
      /// </summary>
      private DistributedVirtualSwitchManager TryGetDVSwitchManager()
      {
         var client = _client.ConnectivityService.ViNetClient;

         if (client.ServiceContent.DvSwitchManager == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_DvSwitchManagerNotFound", "DvSwitchManager");
         }

         // Get the DVSwitchInfo from the DVSwitchManager.
         var dvSwitchManager = new DistributedVirtualSwitchManager(client, client.ServiceContent.DvSwitchManager);
         return dvSwitchManager;
      }

      #region VirtualNetworkService methods

      /// <summary>
      /// Forwards every argument unchanged to the longer overload, adding a trailing null.
      /// </summary>
      public HostVirtualNicInterop NewVMHostNetworkAdapter(
         VMHostInterop host,
         string portGroupName,
         string portKey,
         VirtualSwitchBaseInterop virtualSwitch,
         string ipAddress,
         string subnetMask,
         string macAddress,
         int? mtu,
         bool isConsoleNic,
         bool? useForVMotion,
         bool? faultToleranceLoggingEnabled,
         bool? ipv6ThroughDhcp,
         bool? automaticIPv6,
         string[] ipv6,
         bool? managementTrafficEnabled)
      {
         return this.NewVMHostNetworkAdapter(host, portGroupName, portKey, virtualSwitch, ipAddress, subnetMask,
            macAddress, mtu, isConsoleNic, useForVMotion, faultToleranceLoggingEnabled, ipv6ThroughDhcp, automaticIPv6, ipv6,
            managementTrafficEnabled, null);
      }

      #endregion
   }
}
