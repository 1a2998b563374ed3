/*
 * Connects a host's network data to this service's object model, and changes which physical
 * adapters a standard virtual switch uses. The read path turns a host's HostNetworkInfo into
 * wrapper lists of physical NICs, console and VMkernel virtual NICs, and virtual switches, then
 * packs them into one VMHostNetworkInfoImpl. The write path loads the host's current network info
 * and builds a single HostNetworkConfig. That config takes the chosen physical NICs off the other
 * switches and adds them to the target switch, and it can also move virtual NICs to port groups.
 * Everything is sent in one "modify" call. Smaller helpers find a host's network system or vMotion
 * system through property lookups on _client.MoService.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region Private static methods

      /// <summary>
      /// Turns a switch's teaming policy into three results: the load balancing mode, the failover
      /// detection mode, and the switch NICs that are in neither the active nor the standby order.
      /// For example, a switch with Nic {vmnic0, vmnic1, vmnic2}, active {vmnic0} and standby
      /// {vmnic1} gives unused {vmnic2}.
      /// </summary>
      private static void ExtractPolicySettings(VirtualSwitchInterop virtualSwitch,
                                                HostNicTeamingPolicy nicTeamingPolicy,
                                                out LoadBalancingPolicy loadBalancingPolicy,
                                                out NetworkFailoverDetectionPolicy failoverDetectionPolicy,
                                                out string[] unused)
      {
         // The policy text is lowercased before matching, so "LoadBalance_IP" and "loadbalance_ip"
         // both map to LoadBalanceIP.
         switch (nicTeamingPolicy.Policy.ToLower())
         {
            case "loadbalance_ip":
               loadBalancingPolicy = LoadBalancingPolicy.LoadBalanceIP;
               break;
            case "loadbalance_srcmac":
               loadBalancingPolicy = LoadBalancingPolicy.LoadBalanceSrcMac;
               break;
            case "loadbalance_srcid":
               loadBalancingPolicy = LoadBalancingPolicy.LoadBalanceSrcId;
               break;
            case "failover_explicit":
               {
                  loadBalancingPolicy = LoadBalancingPolicy.ExplicitFailover;
                  break;
               }
            // Any other policy string stops the whole extraction, so no out value is returned to
            // the caller.
            default:
               throw new ArgumentException(
                  "Unknown LoadBalancingPolicy: " + nicTeamingPolicy.Policy);
         }

         // Beacon probing is chosen only when FailureCriteria exists and CheckBeacon is exactly
         // true; a missing FailureCriteria or a null or false flag falls back to link status.
         failoverDetectionPolicy = (nicTeamingPolicy.FailureCriteria?.CheckBeacon == true)
                                      ? NetworkFailoverDetectionPolicy.BeaconProbing
                                      : NetworkFailoverDetectionPolicy.LinkStatus;
         // Starts from every NIC on the switch and removes each active and standby name;
         // List.Remove drops only the first match, and names that are not on the switch are
         // ignored.
         var unusedNicList = new List<string>();
         if (virtualSwitch.Nic != null)
         {
            unusedNicList.AddRange(virtualSwitch.Nic);
            if (nicTeamingPolicy.NicOrder?.ActiveNic != null)
               foreach (var activeNicName in nicTeamingPolicy.NicOrder.ActiveNic)
               {
                  unusedNicList.Remove(activeNicName);
               }
            if (nicTeamingPolicy.NicOrder?.StandbyNic != null)
               foreach (var standByNicName in nicTeamingPolicy.NicOrder.StandbyNic)
               {
                  unusedNicList.Remove(standByNicName);
               }
         }
         // An empty result becomes null rather than an empty array, and so does a switch whose Nic
         // array is null.
         unused = ((unusedNicList.Count > 0) ? unusedNicList.ToArray() : null);
      }

      #endregion

      #region Private instance methods

      /// <summary>
      /// Reports whether IPv6 is turned on for the host; hosts that fail the version check get an
      /// exception instead of a false result.
      /// </summary>
      private bool IsIPv6EnabledOnHost(string hostId, ManagedObjectReference networkSystemRef)
      {
         
         bool ipv6Enabled = false;
         // The host must pass the version check for Esx4 with API 4.5; otherwise a client-side
         // InvalidOperation exception is raised before any server read.
         if (!(_client.ComputeResourceService.IsVMHostVersionSupported(hostId,
                                                                       HostVersion.Esx4,
                                                                       ApiVersions.HostApi45)))
               
         {
             throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualNetworkServiceImpl_IsIPv6EnabledOnHost_OldApiVersion",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               new object[0]);
         }

         HostNetworkSystem networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);
         try
         {
            // Only the networkInfo property is fetched for the view, which keeps the round trip
            // small.
            networkSystem.UpdateViewData(new string[] { "networkInfo" });
            var ipv6EnabledSetting = networkSystem.NetworkInfo.IpV6Enabled;
            // A null IpV6Enabled value counts as disabled, so only an explicit true gives true.
            ipv6Enabled = (ipv6EnabledSetting.HasValue && ipv6EnabledSetting.Value == true) ? true : false;
         }
         catch (Exception)
         {
            // Any failure while fetching or reading the view, including a null NetworkInfo, is
            // treated as IPv6 disabled rather than passed up.
            ipv6Enabled = false;
         }

         return ipv6Enabled;
      }

      /// <summary>
      /// Builds the network summary of one host from HostNetworkInfo that has already been fetched.
      /// dvPortgroupList is passed on to the virtual NIC wrappers, and the physical NIC list is
      /// built with no id filter, so every adapter is included.
      /// </summary>
      internal VMHostNetworkInfoInterop CreateVmHostNetworkInfo(string hostId,
                                                              string hostNetworkSystemId,
                                                              HostNetworkInfo hostNetworkInfo,
                                                              Dictionary<string, DistributedPortGroupImpl> dvPortgroupList)
      {
         // Retrieve the physical network interface cards (NICs) for the selected host.
         var pnicList = GetHostPhysicalNicList(hostId, hostNetworkSystemId, hostNetworkInfo, null);

         // Retrieve the console network interface cards (NICs) for the selected host.
         var consoleNicList = GetHostConsoleNicList(hostId, hostNetworkSystemId, hostNetworkInfo, dvPortgroupList);

         // Retrieve the VM kernel network interface cards (NICs) for the selected host.
         var vmKernelNicList = GetHostVmKernelNicList(hostId, hostNetworkSystemId, hostNetworkInfo, dvPortgroupList);

         // Retrieve the virtual switches for the selected host.
         var vswitchList = GetHostVirtualSwitchList(hostId, hostNetworkSystemId, hostNetworkInfo);

         // ConsoleIpRouteConfig can be absent, so each console gateway field below becomes null in
         // that case. IpRouteConfig and DnsConfig are read without a check, so they must be
         // present.
         var consoleIpRouteCfg = hostNetworkInfo.ConsoleIpRouteConfig;

         // The distinguished name is made by appending the host id as an RDN of the VMHost type
         // under the connection id.
         return new VMHostNetworkInfoImpl(hostId,
                                          DistinguishedName.AppendRdn(_client.ConnectionId, VMHostImpl.ClassInfo.TypeName, hostId),
                                          ((consoleIpRouteCfg == null) ? null : hostNetworkInfo.ConsoleIpRouteConfig.DefaultGateway),
                                          hostNetworkInfo.IpRouteConfig.DefaultGateway,
                                          hostNetworkInfo.IpRouteConfig.GatewayDevice,
                                          ((consoleIpRouteCfg == null) ? null : hostNetworkInfo.ConsoleIpRouteConfig.GatewayDevice),
                                          hostNetworkInfo.DnsConfig.Address,
                                          hostNetworkInfo.DnsConfig.Dhcp,
                                          hostNetworkInfo.DnsConfig.VirtualNicDevice,
                                          hostNetworkInfo.DnsConfig.DomainName,
                                          hostNetworkInfo.DnsConfig.HostName,
                                          hostNetworkInfo.DnsConfig.SearchDomain,
                                          vswitchList.ToArray(),
                                          pnicList.ToArray(),
                                          consoleNicList.ToArray(),
                                          vmKernelNicList.ToArray(),
                                          hostNetworkSystemId,
                                          hostNetworkInfo.IpV6Enabled,
                                          ((consoleIpRouteCfg == null) ? null : hostNetworkInfo.ConsoleIpRouteConfig.IpV6DefaultGateway),
                                          ((consoleIpRouteCfg == null) ? null : hostNetworkInfo.ConsoleIpRouteConfig.IpV6GatewayDevice),
                                          hostNetworkInfo.IpRouteConfig.IpV6DefaultGateway,
                                          hostNetworkInfo.IpRouteConfig.IpV6GatewayDevice,
                                          _client,
                                          hostNetworkInfo);
      }
      /// <summary>
      /// Wraps each virtual switch of the host through InitVirtualSwitch; a null Vswitch array
      /// gives an empty list, never null.
      /// </summary>
      private List<VirtualSwitchInterop> GetHostVirtualSwitchList(string hostId, string networkSystemId, HostNetworkInfo hostNetworkInfo)
      {
         var hostVSwitchList = new List<VirtualSwitchInterop>();
         if (hostNetworkInfo.Vswitch != null)
         {
            foreach (HostVirtualSwitch hscObj in hostNetworkInfo.Vswitch)
            {
               hostVSwitchList.Add(InitVirtualSwitch(hscObj, networkSystemId, hostId));
            }
         }
         return hostVSwitchList;
      }
      /// <summary>
      /// Wraps the host's physical NICs, optionally limited to the keys in idFilter. A null filter
      /// keeps all of them and an empty filter keeps none; with filter {"key-vmnic1"}, only the
      /// adapter whose Key equals that string is returned.
      /// </summary>
      private List<PhysicalNicInterop> GetHostPhysicalNicList(string hostId, string hostNetworkSystemId, HostNetworkInfo hostNetworkInfo, string[] idFilter)
      {
         var hostNicList = new List<PhysicalNicInterop>();
         if (hostNetworkInfo.Pnic != null)
         {
            foreach (var nicObj in hostNetworkInfo.Pnic)
            {
               //If idFilter is null, return all PNICs, if not only return filtered PNICs
               if (idFilter == null || Array.IndexOf(idFilter, nicObj.Key) != -1)
               {
                  // The match is an exact, case-sensitive comparison of nicObj.Key against the
                  // filter entries.
                  hostNicList.Add(new PhysicalNicImpl(nicObj, hostId, hostNetworkSystemId, _client));
               }
            }
         }

         return hostNicList;
      }
      /// <summary>
      /// Wraps each console virtual NIC and hands it the distributed port group map; a null
      /// ConsoleVnic array gives an empty list.
      /// </summary>
      private List<HostVirtualNicInterop> GetHostConsoleNicList(string hostId, string hostNetworkSystemId, HostNetworkInfo hostNetworkInfo, Dictionary<string, DistributedPortGroupImpl> dvPortgroupList)
      {
         var consoleNicList = new List<HostVirtualNicInterop>();
         if (hostNetworkInfo.ConsoleVnic != null)
         {
            foreach (var cnicObj in hostNetworkInfo.ConsoleVnic)
            {
               consoleNicList.Add(new HostConsoleVirtualNicImpl(cnicObj, hostId, hostNetworkSystemId, dvPortgroupList, _client));
            }
         }

         return consoleNicList;
      }
      /// <summary>
      /// Wraps each VMkernel virtual NIC in the same way as the console NICs, but reads from Vnic;
      /// a null array gives an empty list.
      /// </summary>
      private List<HostVirtualNicInterop> GetHostVmKernelNicList(string hostId, string hostNetworkSystemId, HostNetworkInfo hostNetworkInfo, Dictionary<string, DistributedPortGroupImpl> dvPortgroupList)
      {
         var vmKernelNicList = new List<HostVirtualNicInterop>();
         if (hostNetworkInfo.Vnic != null)
         {
            foreach (var hnicObj in hostNetworkInfo.Vnic)
            {
               vmKernelNicList.Add(new HostVMKernelVirtualNicImpl(hnicObj, hostId, hostNetworkSystemId, dvPortgroupList, _client));
            }
         }
         return vmKernelNicList;
      }
      /// <summary>
      /// Resolves a host id to the managed object reference of its network system. A missing
      /// network system raises an ObjectNotFound exception that carries the host id, so callers
      /// never receive null.
      /// </summary>
      private ManagedObjectReference GetNetworkSystemRefByHostId(string hostId)
      {
         ManagedObjectReference refMoNetworkSystem = null;

         string networksystemId = GetNetworkSystemIdByHostId(hostId);
         if (networksystemId != null)
         {
            refMoNetworkSystem = InteropHelper.ConvertToMoRef(networksystemId);
         }
         else
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_VirtualNetworkServiceImpl_GetNetworkSystemRefByHostId_NetworkSystemNotFound",
            ErrorCategory.ObjectNotFound,
            hostId,
            null,
            typeof(VimException),
            ResourceHelper.ResourceService,
            _client.ConnectionId,
            new object[] { hostId });
         }
         return refMoNetworkSystem;
      }
      /// <summary>
      /// Reads configManager.networkSystem from the host and returns its string id. It returns null
      /// when the property set comes back missing or empty, and GetNetworkSystemRefByHostId turns
      /// that null into an error.
      /// </summary>
      private string GetNetworkSystemIdByHostId(string hostId)
      {
         var moHost = InteropHelper.ConvertToMoRef(hostId);
         var objects = _client.MoService.GetMoPropertyList(moHost, VMHostImpl.ClassInfo.TypeName, new[] { "configManager.networkSystem" });
         string networksystemId = null;
         if (null != objects && objects.Length > 0
            && null != objects[0].PropSet
            && objects[0].PropSet.Length > 0)
         {
            // Only the first property of the first returned object is used, because exactly one
            // property was requested.
            networksystemId = InteropHelper.ConvertToStringId((ManagedObjectReference)objects[0].PropSet[0].Val);
         }
         return networksystemId;
      }

      /// <summary>
      /// Returns the device name in netConfig.selectedVnic of a vMotion system. It returns null
      /// when the lookup gives no object or no property.
      /// </summary>
      private string GetVMotionSelectedNic(ManagedObjectReference vMotionSystemRef)
      {
         string selectedVnic = null;
         var selectedVNicPropertyObjectArray = _client.MoService.GetMoPropertyList(vMotionSystemRef, "HostVMotionSystem", new[] { "netConfig.selectedVnic" });
         if (null != selectedVNicPropertyObjectArray && selectedVNicPropertyObjectArray.Length > 0 && null != selectedVNicPropertyObjectArray[0].PropSet && selectedVNicPropertyObjectArray[0].PropSet.Length > 0)
         {
            selectedVnic = (string)selectedVNicPropertyObjectArray[0].PropSet[0].Val;
         }

         return selectedVnic;
      }
      /// <summary>
      /// Looks up configManager.vmotionSystem directly on the host; the value is cast as-is, so a
      /// host without one gives null.
      /// </summary>
      private ManagedObjectReference GetVMotionSystemRefByHostId(string hostId)
      {
         ManagedObjectReference moVmotionSystemRef;

         var hostProperty = InteropHelper.ConvertToMoRef(hostId);
         moVmotionSystemRef = (ManagedObjectReference)_client.MoService.GetMoSingleProperty(hostProperty, "configManager.vmotionSystem");
         return moVmotionSystemRef;
      }
      /// <summary>
      /// Finds the host whose configManager.networkSystem points at the given network system by
      /// retrieving that property for every host. When no host matches, it raises a
      /// ResourceUnavailable error instead of returning null.
      /// </summary>
      internal string GetHostIdByNetworkSystemId(string networkSystemId)
      {
         string hostId = null;

         // The property is requested with the HostApi40 version entry from ApiVersions.
         var filter = new Dictionary<string, ApiVersion> { { "configManager.networkSystem", ApiVersions.HostApi40 } };
         var hosts = _client.QueryService.RetrieveContent(VMHostImpl.ClassInfo.TypeName, filter, null);
         ManagedObjectReference nwSystemMoRef = InteropHelper.ConvertToMoRef(networkSystemId);

         if (hosts != null)
         {
            foreach (ObjectContent host in hosts)
            {
               if (host.PropSet != null)
               {
                  foreach (DynamicProperty hostProperty in host.PropSet)
                  {
                     // A host with no network system yields a null value here, and such a host
                     // is skipped.
                     ManagedObjectReference nwSystem = (ManagedObjectReference)hostProperty.Val;

                     // Only the Value parts of the references are compared; the Type field is not
                     // checked.
                     if (nwSystem != null && nwSystem.Value == nwSystemMoRef.Value)
                     {
                        hostId = InteropHelper.ConvertToStringId(host.Obj);
                        break;
                     }
                  }
               }
            }
         }

         if (hostId == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualNetworkServiceImpl_GetVmHostByNetworkSystemRef_HostNotFound",
               ErrorCategory.ResourceUnavailable,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               new object[0]);
         }
         return hostId;
      }

      #endregion

      #region Methods referenced within the same class

      /// <summary>
      /// Adds the given physical NICs to a standard virtual switch in one host update. First it
      /// loads the current network info. Then it builds configs that take those NICs off proxy
      /// switches and other virtual switches, adds them to the target switch's bond bridge, and can
      /// move virtual NICs to port groups. The host is changed only by the UpdateNetworkConfig call
      /// at the end, and a failure there is converted through ErrorService.
      /// </summary>
      public void AddVirtualSwitchPhysicalNetworkAdapter(IList<PhysicalNicInterop> physicalNics,
                                                         IList<HostVirtualNicInterop> virtualNics,
                                                         IList<VirtualPortGroupInterop> virtualPortgroups,
                                                         VirtualSwitchInterop virtualSwitch)
      {

         var vimHost = new HostSystem(_client.ConnectivityService.ViNetClient, virtualSwitch.VMHostId.ConvertToViNetMoRef());
         try
         {
            // The nested path loads the network system's NetworkInfo through the host's
            // ConfigManager link, and the code below reads it from there.
            vimHost.UpdateViewData("ConfigManager.NetworkSystem.NetworkInfo");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_VirtualNetworkServiceImpl_RemoveVDSwitchPhysicalNetworkAdapter_UpdateViewData",
                ex);
         }

         var currentNetSystem = vimHost.ConfigManager.LinkedView.NetworkSystem.NetworkInfo;

         var networkConfig = new HostNetworkConfig();

         // Remove from Proxyswitch
         List<HostProxySwitchConfig> hostProxyCfgList = null;
         // A copy of the caller's list is made, so the helpers below receive a List and the
         // caller's collection is left untouched.
         var physicalNicsList = new List<PhysicalNicInterop>(physicalNics);
         if (currentNetSystem.ProxySwitch != null)
         {
            hostProxyCfgList = GetProxySwitchConfigsForPNicRemoval(currentNetSystem, physicalNicsList);
         }
         // The proxy switch configs are attached only when a list exists and holds entries, so a
         // host without proxy switches sends no ProxySwitch section.
         if (hostProxyCfgList.HasValue())
         {
            networkConfig.ProxySwitch = hostProxyCfgList.ToArray();
         }

         // Remove from VSwitch
         List<HostVirtualSwitchConfig> vSwitchCfgList = null;
         // These are edit configs for the other standard switches that currently bond any of the
         // requested NICs. The target switch's own entry is added after them, so the whole config
         // goes to the host in the single call.
         vSwitchCfgList = GetVirtualSwitchConfigsForPNicRemoval(currentNetSystem, physicalNicsList, virtualSwitch);
         var currentlyConnectedPNics = GetCurrentlyConnectedPNics(virtualSwitch, currentNetSystem);

         //Add the new pnic
         foreach (var pnic in physicalNicsList)
         {
            // Names that are already connected are skipped, so the bridge does not list the same
            // NIC twice. For example, connected {vmnic0} plus requested {vmnic0, vmnic1} gives
            // {vmnic0, vmnic1}.
            if (!currentlyConnectedPNics.Contains(pnic.Name))
            {
               currentlyConnectedPNics.Add(pnic.Name);
            }
         }

         // The target switch is edited with the port count it already has and a bond bridge whose
         // NicDevice is the full merged list, because the bridge spec lists every adapter the
         // switch should use.
         var vSwtichConfig = new HostVirtualSwitchConfig();
         {
            vSwtichConfig.ChangeOperation = "edit";
            vSwtichConfig.Name = virtualSwitch.Name;
            vSwtichConfig.Spec = new HostVirtualSwitchSpec();
            vSwtichConfig.Spec.NumPorts = virtualSwitch.NumPorts;
            vSwtichConfig.Spec.Bridge = new HostVirtualSwitchBondBridge();
            ((HostVirtualSwitchBondBridge)vSwtichConfig.Spec.Bridge).NicDevice = currentlyConnectedPNics.ToArray();
         }
         vSwitchCfgList.Add(vSwtichConfig);
         networkConfig.Vswitch = vSwitchCfgList.ToArray();

         // Virtual NIC configs are built only when NICs are given to migrate; the console and
         // VMkernel groups go to separate fields and are set only when they have entries.
         if (!virtualNics.IsEmpty())
         {
            List<HostVirtualNicConfig> vNicCfgList, vConsoleNicCfgList;
            GetNicConfigsForVNicMigration(virtualNics,
                                          virtualPortgroups,
                                          virtualSwitch,
                                          vimHost,
                                          out vNicCfgList,
                                          out vConsoleNicCfgList);
            if (vConsoleNicCfgList.HasValue())
            {
               networkConfig.ConsoleVnic = vConsoleNicCfgList.ToArray();
            }

            if (vNicCfgList.HasValue())
            {
               networkConfig.Vnic = vNicCfgList.ToArray();
            }
         }

         try
         {
            // The "modify" mode applies the listed changes on top of the host's existing network
            // setup.
            vimHost.ConfigManager.LinkedView.NetworkSystem.UpdateNetworkConfig(networkConfig, "modify");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_VirtualNetworkServiceImpl_AddVirtualSwitchPhysicalNetworkAdapter",
                ex);
         }
      }

      /// <summary>
      /// Builds one edit config per virtual NIC, naming the port group it should end up in. Console
      /// NICs and VMkernel NICs are returned in separate lists, because the host config keeps them
      /// in different fields.
      /// </summary>
      private void GetNicConfigsForVNicMigration(IList<HostVirtualNicInterop> virtualNics,
                                                       IList<VirtualPortGroupInterop> virtualPortgroups,
                                                       VirtualSwitchInterop virtualSwitch,
                                                       HostSystem vimHost,
                                                       out List<HostVirtualNicConfig> virtualNicConfigs,
                                                       out List<HostVirtualNicConfig> consolevNicConfigs
            )
      {
         virtualNicConfigs = new List<HostVirtualNicConfig>();
         consolevNicConfigs = new List<HostVirtualNicConfig>();
         // i keeps each NIC paired with the port group at the same index when both lists have the
         // same length.
         int i = 0;
         foreach(HostVirtualNicInterop nic in virtualNics)
         {
            HostVirtualNicConfig virtualNicConfig = new HostVirtualNicConfig();
            
            virtualNicConfig.ChangeOperation = "edit";
            virtualNicConfig.Device = nic.DeviceName;
            // With no port groups given, a NIC keeps its current port group if that group is on
            // the target switch. Otherwise a new port group is created on the switch, marked as
            // console or not according to the NIC type.
            if (virtualPortgroups.IsEmpty())
            {
               //If no new port group is specified, then move the VMKnics to a new port group
               string portgroupName;
               bool portGroupExists = ValidateCurrentPortGroupBelongsToSwitch(nic,
                                                                              vimHost.ConfigManager.LinkedView.NetworkSystem.NetworkInfo,
                                                                              virtualSwitch,
                                                                              out portgroupName);
               if (!portGroupExists)
               {
                  portgroupName = CreateNewVNicPortGroup(virtualSwitch,
                                                         vimHost.ConfigManager.LinkedView.NetworkSystem,
                                                         nic is HostConsoleVirtualNicInterop);
               }
               virtualNicConfig.Portgroup = portgroupName;
            }
            else
            {
               // With 3 NICs and 3 port groups, NIC k goes to group k. With 3 NICs and 1 group,
               // all three go to that group. For any other count, Portgroup is left unset.
               if (virtualPortgroups.Count == virtualNics.Count)
               {
                  virtualNicConfig.Portgroup = virtualPortgroups[i].Name;
               }
               else if (virtualPortgroups.Count == 1)
               {
                  // If only one port group is selected for multiple VMKnics, move all the VMKnic to the selected
                  // port group.
                  virtualNicConfig.Portgroup = virtualPortgroups[0].Name;
               }
            }
            
            virtualNicConfig.Spec = new HostVirtualNicSpec();
            // The same port group name is copied into the spec, so both the config and its spec
            // name the destination.
            virtualNicConfig.Spec.Portgroup = virtualNicConfig.Portgroup;

            if (nic is HostConsoleVirtualNicInterop)
            {
               consolevNicConfigs.Add(virtualNicConfig);
            }
            else
            {
               virtualNicConfigs.Add(virtualNicConfig);
            }

            i++;
         }
      }

      /// <summary>
      /// Finds the host's virtual NIC with the same device name and returns true only when it has a
      /// non-empty port group that GetVirtualPortGroup finds on the given switch. That group's name
      /// goes out through portGroupName, which is null in every other case.
      /// </summary>
      private bool ValidateCurrentPortGroupBelongsToSwitch(HostVirtualNicInterop vNic,
                                                           HostNetworkInfo hostNetworkInfo,
                                                           VirtualSwitchInterop vSwitch,
                                                           out string portGroupName)
      {
         bool portGroupExists = false;
         portGroupName = null;
         var virtualNic = (hostNetworkInfo.Vnic == null) ? null : Array.Find(hostNetworkInfo.Vnic, nic => nic.Device == vNic.DeviceName);
         if (virtualNic != null && !string.IsNullOrEmpty(virtualNic.Portgroup) && GetVirtualPortGroup(vSwitch, virtualNic.Portgroup) != null)
         {
            portGroupExists = true;
            portGroupName = virtualNic.Portgroup;
         }
         return portGroupExists;
      }

      /// <summary>
      /// Builds edit configs that take the requested NICs, matched by DeviceName, off every other
      /// standard switch whose bond bridge contains at least one of them. The switch with the same
      /// name as currentSwitch is skipped because the caller builds its config.
      /// hostNetworkInfo.Vswitch is enumerated without a null check, so it must be present.
      /// </summary>
      private static List<HostVirtualSwitchConfig> GetVirtualSwitchConfigsForPNicRemoval(HostNetworkInfo hostNetworkInfo,
                                                        List<PhysicalNicInterop> physicalNicsList,
                                                        VirtualSwitchInterop currentSwitch)
      {
         var vSwitchCfgList = new List<HostVirtualSwitchConfig>();
         foreach (HostVirtualSwitch vs in hostNetworkInfo.Vswitch)
         {
            if (vs.Name != currentSwitch.Name && vs.Spec != null && vs.Spec.Bridge != null && vs.Spec.Bridge is HostVirtualSwitchBondBridge)
            {
               var bridge = (HostVirtualSwitchBondBridge)vs.Spec.Bridge;
               // Switches whose bridge shares no device with the request get no config at all, so
               // they are left as they are.
               if (bridge.NicDevice.HasValue() && physicalNicsList.Find((pNic => Array.IndexOf(bridge.NicDevice, pNic.DeviceName) != -1)) != null)
               {
                  var vSwitchConfig = new HostVirtualSwitchConfig();
                  vSwitchConfig.ChangeOperation = "edit";
                  vSwitchConfig.Name = vs.Name;
                  vSwitchConfig.Spec = new HostVirtualSwitchSpec();
                  vSwitchConfig.Spec.NumPorts = vs.Spec.NumPorts;
                  var newBridge = new HostVirtualSwitchBondBridge();
                  var newNicList = new List<string>(((HostVirtualSwitchBondBridge)vs.Spec.Bridge).NicDevice);
                  // For example, a bridge of {vmnic1, vmnic2} with vmnic2 requested keeps
                  // {vmnic1}.
                  newNicList.RemoveAll((vSwitchPNic => physicalNicsList.Find((pNic => pNic.DeviceName == vSwitchPNic)) != null));
                  newBridge.NicDevice = newNicList.ToArray();
                  // When every bridged NIC is removed, the spec is sent with no bridge, so that
                  // switch ends up with no physical uplinks.
                  if (newBridge.NicDevice.HasValue())
                  {
                     vSwitchConfig.Spec.Bridge = newBridge;
                  }
                  vSwitchCfgList.Add(vSwitchConfig);
               }
            }
         }
         return vSwitchCfgList;
      }

      #endregion
   }
}
