/*
 * Builds virtual NIC specs, finds physical and virtual NICs on a host, reads and changes which
 * service types a VMkernel NIC is selected for, moves a virtual adapter onto a distributed port
 * group, and reads or updates host-wide routing and DNS settings. Most update paths read the
 * current server configuration, overlay only the arguments that are non-null, and write the result
 * back through a HostNetworkSystem or HostVirtualNicManager view bound to the shared _client
 * connection. Server exceptions are converted through _client.ErrorService. SetVmHostNetwork runs
 * its steps in a fixed order and then re-reads the host network, so callers get the state after
 * the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using PhysicalNic = EvteTo.Vim.PhysicalNic;
using HostVirtualNic = EvteTo.Vim.HostVirtualNic;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace of the same name would be found first.
   using Host = EvteTo.VimAutomation.ViCore.Interop.V1.Host;
   /// <summary>
   /// Virtual network service implementation.
   /// </summary>
   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region Virtual NIC

      /// <summary>
      /// Creates a HostVirtualNicSpec object.
      /// </summary>
      private HostVirtualNicSpec CreateHostVirtualNicSpec(string ipAddress, string subnetMask, bool useDhcp, string macAddress, int? mtu, bool? ipv6ThroughDhcp, bool? automaticIPv6, IEnumerable<string> ipv6, bool? ipv6Enabled, HostVirtualNicSpec oldSpec, string hostId, ManagedObjectReference networkSystemRef)
      {
         // The spec starts empty, and only the IP, MAC and MTU fields are filled below. MAC and
         // MTU fall back to oldSpec values at the end when their arguments are null.
         HostVirtualNicSpec spec = new HostVirtualNicSpec();

         // ipConfig stays null when no IPv4 or IPv6 argument is given, so the returned spec
         // carries no IP settings at all.
         HostIpConfig ipConfig = null;
         if (!String.IsNullOrEmpty(ipAddress) || !String.IsNullOrEmpty(subnetMask) || useDhcp)
         {
            ipConfig = new HostIpConfig();
            if (!String.IsNullOrEmpty(ipAddress) || !String.IsNullOrEmpty(subnetMask))
            {
               if (!String.IsNullOrEmpty(ipAddress))
               {
                  // The address is checked by SharedParameterHelper before it is stored in the
                  // config.
                  SharedParameterHelper.TryValidateIpAddress(ipAddress);
                  ipConfig.IpAddress = ipAddress;
               }
               else if (oldSpec != null && oldSpec.Ip != null && !oldSpec.Ip.Dhcp && !string.IsNullOrEmpty(oldSpec.Ip.IpAddress))
               {
                  // Such case is possible in the situation where you have a HostVirtualNicSpec with
                  // Ip.Dhcp = false and you change only the Mtu.
                  ipConfig.IpAddress = oldSpec.Ip.IpAddress;
               }
               else
               {
                  // Reached when only a mask was supplied and the old spec has no static address
                  // to reuse, for example because it used DHCP or there is no old spec.
                  throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_IpAddressRequired",
                     ErrorCategory.InvalidArgument, null, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
               }              

               // The same fallback rule as for the address: an explicit mask wins, then an
               // existing static mask, otherwise the call fails.
               if (!String.IsNullOrEmpty(subnetMask))
               {
                  SharedParameterHelper.TryValidateSubnetMask(subnetMask);
                  ipConfig.SubnetMask = subnetMask;
               }
               else if (oldSpec != null && oldSpec.Ip != null && !oldSpec.Ip.Dhcp && !string.IsNullOrEmpty(oldSpec.Ip.SubnetMask))
               {
                  // Such case is possible in the situation where you have a HostVirtualNicSpec with
                  // Ip.Dhcp = false and you change only the Mtu.
                  ipConfig.SubnetMask = oldSpec.Ip.SubnetMask;
               }
               else
               {
                  throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_SubnetMaskRequired",
                     ErrorCategory.InvalidArgument, null, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
               }
            }
            else if (useDhcp)
            {
               // Reached only when neither address nor mask was given. A static address together
               // with useDhcp = true therefore yields a static config and leaves Dhcp at its
               // default.
               ipConfig.Dhcp = useDhcp;
            }
         }

         // Any non-null IPv6 argument enters this block, including ipv6Enabled = false or an empty
         // address list.
         if (ipv6ThroughDhcp != null || 
             automaticIPv6 != null || 
             ipv6 != null ||
             ipv6Enabled != null) 
         {
            // The host must report IPv6 as enabled before any IPv6 config is built. Otherwise an
            // InvalidOperation error is thrown with hostId as its target.
            if (!IsIPv6EnabledOnHost(hostId, networkSystemRef))
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_IPv6NotEnabledOnHost", 
                  ErrorCategory.InvalidOperation, hostId, null, typeof(VimException), 
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }

            HostIpConfigIpV6AddressConfiguration ipv6Config = new HostIpConfigIpV6AddressConfiguration();
            // Maps the normalized "address/prefix" text from GetIPv6Address to the address entry.
            // It ends up holding only the net changes, meaning additions not already present and
            // removals of old manual addresses not requested again.
            var addrMap = new Dictionary<string, HostIpConfigIpV6Address>();

            // Disabling IPv6 turns off both autoconfiguration and DHCPv6 and ignores the address
            // list. The map therefore stays empty, and every old manual address is marked for
            // removal below.
            if (ipv6Enabled == false) 
            {
               ipv6Config.AutoConfigurationEnabled = false;
               ipv6Config.DhcpV6Enabled = false;
            }
            else {
               // The nullable arguments are passed straight through, so a null leaves the
               // corresponding property null in the spec.
               ipv6Config.DhcpV6Enabled = ipv6ThroughDhcp;
               ipv6Config.AutoConfigurationEnabled = automaticIPv6;
               if (ipv6 != null)
               {
                  foreach (var addr in ipv6)
                  {
                     HostIpConfigIpV6Address v6 = new HostIpConfigIpV6Address();

                     // For example, "2001:db8::5/48" gives address "2001:db8::5" with prefix 48,
                     // while "2001:db8::5" with no slash gets prefix 64. A non-numeric prefix
                     // makes int.Parse throw FormatException.
                     string[] parts = addr.Split('/');
                     v6.IpAddress = parts[0];
                     v6.PrefixLength = parts.Length > 1 ? int.Parse(parts[1]) : 64;
                     v6.Origin = MANUAL_IPv6_ADDRESS_TYPE;
                     v6.Operation = "add";

                     // Repeated input addresses with the same normalized key collapse to one
                     // entry, and the later one wins.
                     addrMap[GetIPv6Address(v6)] = v6;
                  }
               }
            }

            // Diffs the new list against the old manual addresses. Addresses of any other origin
            // are left alone. For example, old {A/64, C/64} and new {A/64, B/64} leave the map
            // with "add B/64" and "remove C/64".
            if (oldSpec != null && oldSpec.Ip.IpV6Config != null && oldSpec.Ip.IpV6Config.IpV6Address != null)
            {
               foreach (var addr in oldSpec.Ip.IpV6Config.IpV6Address)
               {
                  if (addr.Origin == MANUAL_IPv6_ADDRESS_TYPE)
                  {
                     if (!addrMap.ContainsKey(GetIPv6Address(addr))) {
                        addr.Lifetime = null; // Workaround - if set, it causes server error
                        addr.Operation = "remove";
                        addrMap[GetIPv6Address(addr)] = addr;
                     }
                     else
                     {
                        // An address in both old and new lists needs no operation, so its pending
                        // add is dropped.
                        addrMap.Remove(GetIPv6Address(addr));
                     }
                  }
               }
            }

            var lstIPv6 = new List<HostIpConfigIpV6Address>(addrMap.Values);
            // Puts every removal before every addition. For example, [add B, remove C] becomes
            // [remove C, add B]. List.Sort is not stable, so order within each group may change.
            lstIPv6.Sort((x, y) =>
            {
               if (x.Operation == "remove")
                  return y.Operation == "remove" ? 0 : -1;
               else if (y.Operation == "remove")
                  return 1;
               else return y.Operation == "add" ? 0 : 1;
            });
            // An empty change list is sent as null rather than as an empty array.
            ipv6Config.IpV6Address = lstIPv6.Count > 0 ? lstIPv6.ToArray() : null;

            if (ipConfig == null)
            {
               // Only IPv6 arguments were given, so an IP config is created just to carry the IPv6
               // settings.
               ipConfig = new HostIpConfig();
            }

            ipConfig.IpV6Config = ipv6Config;

            if (String.IsNullOrEmpty(ipAddress) && String.IsNullOrEmpty(subnetMask) && !useDhcp)
            {
               // Need to restore the value for IPv4 address config to the original value because the nullability
               // of dhcp, ip address, subnet mask servers as a "don't change" semnantics
               if (oldSpec != null && oldSpec.Ip != null)
               {
                  // Copies the old DHCP flag and, for a static old config only, its address and
                  // mask. The IPv4 side is then resent unchanged next to the new IPv6 settings.
                  ipConfig.Dhcp = oldSpec.Ip.Dhcp;
                  if (!oldSpec.Ip.Dhcp)
                  {
                     ipConfig.IpAddress = oldSpec.Ip.IpAddress;
                     ipConfig.SubnetMask = oldSpec.Ip.SubnetMask;
                  }
               }
            }
         }

         spec.Ip = ipConfig;
         // A null argument keeps the old value. With no oldSpec, both MAC and MTU stay null.
         spec.Mac = macAddress ?? oldSpec?.Mac;
         spec.Mtu = mtu ?? oldSpec?.Mtu;

         return spec;
      }

      private static string GetIPv6Address(HostIpConfigIpV6Address addr)
      {
         // The key is "address/prefix" in lower case, so "FE80::1/64" and "fe80::1/64" match. Only
         // case differences are ignored in the comparison.
         return string.Format("{0}/{1}", addr.IpAddress, addr.PrefixLength).ToLower();
      }

      /// <summary>
      /// Gets a PhysicalNic by name and host reference.
      /// </summary>
      private PhysicalNicInterop GetPhysicalNic(string vmHostId, ManagedObjectReference networkSystemRef, string vnicDevice)
      {
         // Returns null when the host reports no physical NICs or none whose device name exactly
         // equals vnicDevice.
         PhysicalNicInterop pNic = null;
         // Reads only the networkInfo.pnic property of the network system rather than the whole
         // network info.
         PhysicalNic[] vmNics = (PhysicalNic[])_client.MoService.GetMoSingleProperty(networkSystemRef, "networkInfo.pnic");
         if (vmNics != null)
         {
            foreach (PhysicalNic nic in vmNics)
            {
               if (nic.Device.Equals(vnicDevice))
               {
                  pNic = new PhysicalNicImpl(nic, vmHostId, InteropHelper.ConvertToStringId(networkSystemRef), _client);
                  break;
               }
            }
         }
         return pNic;
      }

      /// <summary>
      /// The network info is queried by host id, while networkSystemRef is used only for the id
      /// string stored in the result.
      /// </summary>
      private HostVirtualNicInterop GetVirtualNic(string hostId, ManagedObjectReference networkSystemRef, string vnicDevice)
      {
         HostVirtualNicInterop virtualNic = null;
         Dictionary<string, DistributedPortGroupImpl> dvPortGroupLookupDict;
         HostNetworkSystem networkSystem = _client.QueryService.GetVMHostNetworkInfo(InteropHelper.ConvertToMoRef(hostId), out dvPortGroupLookupDict);


         // VMkernel NICs are searched first. The concrete type returned, VMKernel or Console
         // implementation, tells callers which list the device came from, and
         // MoveVirtualNetworkAdapter depends on that.
         foreach (HostVirtualNic vmKernelVirtualNic in networkSystem.NetworkInfo.Vnic)
         {
            if (vmKernelVirtualNic.Device == vnicDevice)
            {
               virtualNic = new HostVMKernelVirtualNicImpl(vmKernelVirtualNic, hostId, InteropHelper.ConvertToStringId(networkSystemRef), dvPortGroupLookupDict, _client);
               break;
            }
         }
         // Console NICs are searched only when no VMkernel NIC has this device name. The method
         // returns null if neither list matches.
         if (virtualNic == null)
         {
            foreach (HostVirtualNic consoleVirtualNic in networkSystem.NetworkInfo.ConsoleVnic)
            {
               if (consoleVirtualNic.Device == vnicDevice)
               {
                  virtualNic = new HostConsoleVirtualNicImpl(consoleVirtualNic, hostId, InteropHelper.ConvertToStringId(networkSystemRef), dvPortGroupLookupDict, _client);
                  break;
               }
            }
         }
         return virtualNic;
      }

      /// <summary>
      /// Finds the first VMkernel NIC whose connection matches the spec. Console NICs are not
      /// searched, and no distributed port group lookup is passed to the result.
      /// </summary>
      private HostVirtualNicInterop GetVirtualNicByNicSpec(string hostId, ManagedObjectReference networkSystemRef, HostVirtualNicSpec nicSpec)
      {
         HostVirtualNicInterop virtualNic = null;
         HostVirtualNic[] vNics = (HostVirtualNic[])_client.MoService.GetMoSingleProperty(networkSystemRef, "networkInfo.vnic");

         Predicate<HostVirtualNic> isNicMatch;
         // Without a distributed port, NICs are matched by standard port group name alone.
         if (nicSpec.DistributedVirtualPort == null)
         {
            isNicMatch = delegate(HostVirtualNic nic)
            {
               return nic.Portgroup == nicSpec.Portgroup;
            };
         }
         else
         {
            isNicMatch = delegate (HostVirtualNic nic)
            {
               // For a distributed port, the switch UUID, port group key and port key must all be
               // equal. A null key on both sides counts as equal under string ==.
               return nic.Spec.DistributedVirtualPort != null &&
                      nic.Spec.DistributedVirtualPort.SwitchUuid == nicSpec.DistributedVirtualPort.SwitchUuid &&
                      nic.Spec.DistributedVirtualPort.PortgroupKey == nicSpec.DistributedVirtualPort.PortgroupKey &&
                      nic.Spec.DistributedVirtualPort.PortKey == nicSpec.DistributedVirtualPort.PortKey;
            };
         }

         foreach (HostVirtualNic nic in vNics)
         {
            if (isNicMatch(nic))
            {
               virtualNic = new HostVMKernelVirtualNicImpl(nic, hostId, InteropHelper.ConvertToStringId(networkSystemRef), null, _client);
               break;
            }
         }

         return virtualNic;
      }

      /// <summary>
      /// Checks if this virtual NIC is configured for VMotion.
      /// </summary>
      internal bool IsVirtualNicVMotionEnabled(HostVirtualNic virtualNic, string hostId)
      {
         // The NIC counts as vMotion-enabled only when the selected-NIC string ends with its key.
         // A null or empty selection gives false.
         bool isVMotionEnabled = false;
         // Get the current VM Kernel virtual nic selected on the hard
         string vmotion = GetVMotionSelectedNic(GetVMotionSystemRefByHostId(hostId));

         if (!String.IsNullOrEmpty(vmotion))
         {
            isVMotionEnabled = vmotion.EndsWith(virtualNic.Key);
         }

         return isVMotionEnabled;
      }


      #endregion Virtual NIC

      #region Virtual NIC type

      /// <summary>
      /// Gets the Virtual NIC Types for a Host.
      /// </summary>
      /// <param name="virtualNicKey">The virtual NIC key.</param>
      /// <param name="hostId">The host id.</param>
      internal Dictionary<HostVirtualNicManagerNicType, bool> GetVMHostVirtualNicSupportedTypes(string virtualNicKey, string hostId)
      {
         // Read errors are swallowed, so an unreachable or unsupported host makes this method
         // return null rather than throw. SetVMHostVirtualNicType treats that null as "not
         // supported".
         HostVirtualNicManagerInfo vnicManager = null;
         HostSystem hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(hostId));
         try
         {
            hostSystem.UpdateViewData(new string[] { "config.virtualNicManagerInfo", "config.product.productLineId" });
            vnicManager = hostSystem.Config.VirtualNicManagerInfo;
         }
         catch (Exception)
         {
         }

         Dictionary<HostVirtualNicManagerNicType, bool> vnicTypes = null;
         if (vnicManager != null && vnicManager.NetConfig != null)
         {
            // Starts with every enum type set to false, so the result lists both selected and
            // unselected types.
            vnicTypes = new Dictionary<HostVirtualNicManagerNicType, bool>();
            // The management type is listed only for embedded ESX hosts
            bool isEmbeddedEsx = hostSystem.Config.Product.ProductLineId == "embeddedEsx";
            // The management type is included only when the product line id equals "embeddedEsx".
            var allNicTypes = (HostVirtualNicManagerNicType[])Enum.GetValues(typeof(HostVirtualNicManagerNicType));
            foreach (var nicType in allNicTypes)
               if (isEmbeddedEsx || nicType != HostVirtualNicManagerNicType.management)
                  vnicTypes.Add(nicType, false);

            foreach (VirtualNicManagerNetConfig nicTypeConfig in vnicManager.NetConfig)
            {
               if (nicTypeConfig.SelectedVnic != null)
               {
                  foreach (string selectedNicKey in nicTypeConfig.SelectedVnic)
                  {
                     // Selection is matched by suffix against the NIC key.
                     if (selectedNicKey.EndsWith(virtualNicKey))
                     {
                        // The server's type name is mapped to the enum. The indexer adds the type
                        // if it was excluded above, for example management on a non-embedded host
                        // that still reports it selected.
                        vnicTypes[CommonUtil.ConvertEnumNameBased<HostVirtualNicManagerNicType>(nicTypeConfig.NicType)] = true;
                     }
                  }
               }
            }
         }

         return vnicTypes;
      }

      ///<summary> SetVMHostVirtualNicType sets the proper virtual nic types for host </summary>
      private void SetVMHostVirtualNicType(string hostId, string nicDeviceId, Dictionary<HostVirtualNicManagerNicType, bool> nicTypeList)
      {
         // Each entry in nicTypeList is applied one by one. True always selects the type, and
         // false deselects it only if it is currently selected. Types not in the list are left
         // untouched.
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
         HostSystem hostSystem = new HostSystem(vimClient, InteropHelper.ConvertToMoRef(hostId));

         HostVirtualNicManager virtualNicManager = null;
         try 
         { 
            //get hostVirtualNicManager
            hostSystem.UpdateViewData(new string[] { "configManager.virtualNicManager", "name" });
         }
         catch (Exception e)
         {
            throw ExceptionHelper.CreateServerWrapperException("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_NotSupported",
                  ErrorCategory.InvalidOperation, null, _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_SetFaultToleranceLogging", e),
                  typeof(NotSupported), ResourceHelper.ResourceService, _client.ConnectionId, hostSystem.Name ?? hostId);
         }

         // A host without a virtual NIC manager cannot change NIC types, so the call fails before
         // any change is made.
         if (hostSystem.ConfigManager == null || hostSystem.ConfigManager.VirtualNicManager == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_NotSupported", 
                  ErrorCategory.InvalidOperation, null, null, typeof(NotSupported), ResourceHelper.ResourceService, _client.ConnectionId, hostSystem.Name ?? hostId);
         }

         virtualNicManager = new HostVirtualNicManager(vimClient, hostSystem.ConfigManager.VirtualNicManager);

         // The current selection is read once before the loop. Every decision therefore uses the
         // state from before this call's changes.
         Dictionary<HostVirtualNicManagerNicType, bool> currentVnicNicTypeList = GetVMHostVirtualNicSupportedTypes(nicDeviceId, hostId);
         if (currentVnicNicTypeList == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_NotSupported",
                  ErrorCategory.InvalidOperation, null, null, typeof(NotSupported), ResourceHelper.ResourceService, _client.ConnectionId, hostSystem.Name ?? hostId);
         }

         foreach (KeyValuePair<HostVirtualNicManagerNicType, bool> nicTypePair in nicTypeList)
         {
            try
            {
               //if nicType doesn't exists or is changed
               if (nicTypePair.Value == true)
               {
                  // nicDeviceId is used both as the key for the current-state lookup and as the
                  // device passed to the server.
                  virtualNicManager.SelectVnicForNicType(nicTypePair.Key.ToString(), nicDeviceId);
               }
               else if (currentVnicNicTypeList.ContainsKey(nicTypePair.Key) && currentVnicNicTypeList[nicTypePair.Key] == true)
               {
                  virtualNicManager.DeselectVnicForNicType(nicTypePair.Key.ToString(), nicDeviceId);
               }
            }
            catch (Exception e)
            {
               // A failure for one type is wrapped and handed to ProcessError instead of thrown,
               // so the remaining types are still attempted.
               var ex = ExceptionHelper.CreateServerWrapperException("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_UnableToChangeVnicType",
                     ErrorCategory.InvalidOperation, null, _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_UnableToChangeVnicType", e),
                     typeof(NotSupported), ResourceHelper.ResourceService, _client.ConnectionId, nicTypePair.Key, hostSystem.Name ?? hostId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
      }

      #endregion Virtual NIC type

      public HostNicInterop MoveVirtualNetworkAdapter(HostVirtualNicInterop virtualNic, VirtualPortGroupBase distributedPortGroup)
      {
         // The host is derived from the adapter itself, so the adapter and the target port group
         // must belong to hosts reachable through the same connection.
         HostSystem hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(virtualNic.VMHostId));

         try
         {
            // Get Host Network System
            hostSystem.UpdateViewData(new string[] { "ConfigManager.NetworkSystem" });
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_AddVMHostNetworkAdapter_UpdateViewData", e);
         }
         HostNetworkSystem netSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, hostSystem.ConfigManager.NetworkSystem);
         DistributedVirtualSwitch dvSwitch = new EvtetoDistributedVirtualSwitch(
                              _client.ConnectivityService.ViNetClient,
                              InteropHelper.ConvertToMoRef(distributedPortGroup.VirtualSwitch.Id));
         // The switch UUID must be loaded because the port connection identifies the switch by
         // UUID, not by managed object reference.
         dvSwitch.UpdateViewData(new string[] { "Uuid" });
         DistributedVirtualSwitchPortConnection dvPort = new DistributedVirtualSwitchPortConnection();
         dvPort.SwitchUuid = dvSwitch.Uuid;
         // Only the switch UUID and port group key are set, and no port key.
         dvPort.PortgroupKey = distributedPortGroup.Key;
         HostVirtualNicSpec vNicSpec = new HostVirtualNicSpec();
         vNicSpec.DistributedVirtualPort = dvPort;
         HostVirtualNicConfig vNicConfig = new HostVirtualNicConfig();

         // The config uses the edit operation on the existing device, and the update below runs in
         // modify mode.
         vNicConfig.ChangeOperation = HostConfigChangeOperation.edit.ToString();
         vNicConfig.Spec = vNicSpec;
         vNicConfig.Device = virtualNic.DeviceName;
         vNicConfig.Portgroup = "";

         //Instantiate the type of the HostNetworkConfig
         HostNetworkConfig hNetworkConfig = new HostNetworkConfig();
         // The impl type chosen by lookup decides whether the config goes into the console or
         // VMkernel list. Any other type leaves both lists empty.
         if (virtualNic is HostConsoleVirtualNicImpl) 
         {
            hNetworkConfig.ConsoleVnic = new HostVirtualNicConfig[] { vNicConfig };
         }
         else if (virtualNic is HostVMKernelVirtualNicImpl) 
         {
            hNetworkConfig.Vnic = new HostVirtualNicConfig[] { vNicConfig };
         }

         try
         {
            // Move the Virtual Adapter.
            netSystem.UpdateNetworkConfig(hNetworkConfig, HostConfigChangeMode.modify.ToString());
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_AddVMHostNetworkAdapter_VIError", e);
         }

         // The adapter is queried again by its id and the first result is returned, so the caller
         // sees its state after the move.
         return GetVMHostNetworkAdapter(virtualNic.VMHostId, false, true, true, null, new string[] { virtualNic.Id })[0];
      }

      /// <summary>
      /// Retrieves host network information via the VimService
      /// </summary>
      /// <param name="host">VMHost object</param>
      /// <returns>The host network information</returns>
      public VMHostNetworkInfoInterop GetVmHostNetwork(VMHostInterop host)
      {
         return GetVmHostNetwork(host.Id);
      }

      /// <summary>
      /// Sets host network information using the VimService
      /// </summary>
      public VMHostNetworkInfoInterop SetVmHostNetwork(VMHostNetworkInfoInterop network,
         string consoleGatewayDevice, string consoleGateway, 
         string vmKernelGateway, string vmKernelGatewayDevice, 
         string domainName,
         string hostName,
         bool? dnsFromDhcp, string dnsDhcpAdapter, string[] dnsAddress, string[] searchDomain,
         bool? ipv6Enabled,
         string consoleV6Gateway, string consoleV6GatewayDevice,
         string vmKernelV6Gateway, string vmKernelV6GatewayDevice)
      {
         // The network info must be a VMHostNetworkInfoImpl. Any other implementation throws
         // InvalidCastException here.
         ManagedObjectReference networkSystemRef = InteropHelper.ConvertToMoRef(((VMHostNetworkInfoImpl)network).NetworkSystemId);

         // Each step is a separate server call, applied in order: IPv6 host setting, console
         // routes, VMkernel routes, then DNS. If a later step fails, the earlier steps stay
         // applied.
         UpdateHostNetworkConfig(networkSystemRef, ipv6Enabled);
         UpdateConsoleIpRouteConfig(network.VMHostId, networkSystemRef, consoleGateway, consoleGatewayDevice, consoleV6Gateway, consoleV6GatewayDevice);
         UpdateIpRouteConfig(network.VMHostId, networkSystemRef, vmKernelGateway, vmKernelGatewayDevice, vmKernelV6Gateway, vmKernelV6GatewayDevice);
         UpdateDnsConfig(networkSystemRef, dnsFromDhcp, dnsDhcpAdapter, hostName, domainName, dnsAddress, searchDomain);

         return GetVmHostNetwork(network.VMHostId);
      }

      private VMHostNetworkInfoInterop GetVmHostNetwork(string hostId)
      {
         Dictionary<string, DistributedPortGroupImpl> dvPortGroupLookupDict;
         // Fills dvPortGroupLookupDict, which is passed on so distributed port groups in the
         // result can be resolved.
         HostNetworkSystem hostNetSystem = _client.QueryService.GetVMHostNetworkInfo(InteropHelper.ConvertToMoRef(hostId), out dvPortGroupLookupDict);

         VMHostNetworkInfoInterop networkInfo = null;

         // Returns null when the query yields no network system for the host.
         if (hostNetSystem != null)
         {
            networkInfo = CreateVmHostNetworkInfo(hostId, InteropHelper.ConvertToStringId(hostNetSystem.MoRef), hostNetSystem.NetworkInfo, dvPortGroupLookupDict);
         }

         return networkInfo;
      }

      private void UpdateIpRouteConfig(string vmHostId, ManagedObjectReference networkSystemRef, string vmKernelGateway, string vmKernelGatewayDevice, string vmKernelV6Gateway, string vmKernelV6GatewayDevice)
      {
         // We must get the current config and then change whichever values are not null.
         if (vmKernelGateway != null || vmKernelV6Gateway != null)
         {
            EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
            HostSystem hostSystem = new HostSystem(vimClient, InteropHelper.ConvertToMoRef(vmHostId));
            try
            {
               hostSystem.UpdateViewData(new string[] { "config.network" });
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_UpdateConsoleIpRouteConfig_UpdateViewData_VIError", e);
            }

            HostIpRouteConfig vmKernelIpRouteConfig = hostSystem.Config.Network.IpRouteConfig ?? new HostIpRouteConfig();
            if (vmKernelV6Gateway != null || vmKernelV6GatewayDevice != null)
            {
               // IPv6 route fields require API version 4.0, checked before anything is written.
               _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);
            }
            vmKernelIpRouteConfig.DefaultGateway = vmKernelGateway ?? vmKernelIpRouteConfig.DefaultGateway;
            vmKernelIpRouteConfig.GatewayDevice = vmKernelGatewayDevice ?? vmKernelIpRouteConfig.GatewayDevice;
            vmKernelIpRouteConfig.IpV6DefaultGateway = vmKernelV6Gateway ?? vmKernelIpRouteConfig.IpV6DefaultGateway;
            vmKernelIpRouteConfig.IpV6GatewayDevice = vmKernelV6GatewayDevice ?? vmKernelIpRouteConfig.IpV6GatewayDevice;
            HostNetworkSystem networkSystem = new HostNetworkSystem(vimClient, networkSystemRef);

            try
            {
               networkSystem.UpdateIpRouteConfig(vmKernelIpRouteConfig);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_UpdateIpRouteConfig_ViError", e);
            }
         }
      }

      private void UpdateConsoleIpRouteConfig(string vmHostId, ManagedObjectReference networkSystemRef, string consoleGateway, string consoleGatewayDevice, string consoleV6Gateway, string consoleV6GatewayDevice)
      {
         // We must get the current config and then change whichever values are not null.
         if (consoleGateway != null || consoleGatewayDevice != null || consoleV6Gateway != null || consoleV6GatewayDevice != null)
         {
            EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
            HostSystem hostSystem = new HostSystem(vimClient, InteropHelper.ConvertToMoRef(vmHostId));
            try
            {
               hostSystem.UpdateViewData(new string[] { "config.network" });
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_UpdateConsoleIpRouteConfig_UpdateViewData_VIError", e);
            }

            HostIpRouteConfig consoleIpRouteConfig = hostSystem.Config.Network.ConsoleIpRouteConfig ?? new HostIpRouteConfig();
            if (consoleV6Gateway != null || consoleV6GatewayDevice != null)
            {
               _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);
            }
            consoleIpRouteConfig.DefaultGateway = consoleGateway ?? consoleIpRouteConfig.DefaultGateway;
            consoleIpRouteConfig.GatewayDevice = consoleGatewayDevice ?? consoleIpRouteConfig.GatewayDevice;
            consoleIpRouteConfig.IpV6DefaultGateway = consoleV6Gateway ?? consoleIpRouteConfig.IpV6DefaultGateway;
            consoleIpRouteConfig.IpV6GatewayDevice = consoleV6GatewayDevice ?? consoleIpRouteConfig.IpV6GatewayDevice;
            // An empty IPv6 gateway device is sent as null rather than as an empty string.
            if (consoleIpRouteConfig.IpV6GatewayDevice == "")
            {
               consoleIpRouteConfig.IpV6GatewayDevice = null;
            }

            HostNetworkSystem networkSystem = new HostNetworkSystem(vimClient, networkSystemRef);

            try
            {
               networkSystem.UpdateConsoleIpRouteConfig(consoleIpRouteConfig);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_UpdateConsoleIpRouteConfig_UpdateViewData_VIError", e);
            }
         }
      }

      private void UpdateDnsConfig(ManagedObjectReference networkSystemRef,
                            bool? dnsFromDhcp, string dnsDhcpAdapter,
                            string hostName, string domainName,
                            string[] dnsAddress, string[] searchDomain)
      {
         // Returns without touching the server when every argument is null.
         if (dnsFromDhcp != null || dnsDhcpAdapter != null ||
            hostName != null || domainName != null ||
            dnsAddress != null || searchDomain != null)
         {
            // The current DNS config is read first so that only the supplied fields change. A
            // missing config starts from an empty one.
            HostDnsConfig currDnsConfig = _client.MoService.GetMoPropertyList(networkSystemRef, "HostNetworkSystem", new string[] { "dnsConfig" })[0].PropSet[0].Val as HostDnsConfig;
            if (currDnsConfig == null)
            {
               currDnsConfig = new HostDnsConfig();
            }

            if (dnsFromDhcp != null)
            {
               currDnsConfig.Dhcp = dnsFromDhcp.Value;
            }

            if (dnsDhcpAdapter != null)
            {
               currDnsConfig.VirtualNicDevice = dnsDhcpAdapter;
            }

            if (hostName != null)
            {
               currDnsConfig.HostName = hostName;
            }

            if (domainName != null)
            {
               currDnsConfig.DomainName = domainName;
            }

            // Arrays replace the whole existing list. An empty array therefore clears the servers
            // or search domains.
            if (dnsAddress != null)
            {
               currDnsConfig.Address = dnsAddress;
            }

            if (searchDomain != null)
            {
               currDnsConfig.SearchDomain = searchDomain;
            }
            try
            {
               HostNetworkSystem networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);
               networkSystem.UpdateDnsConfig(currDnsConfig);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_UpdateDnsConfig_ViError", e);
            }
         }
      }
      

   }
}
