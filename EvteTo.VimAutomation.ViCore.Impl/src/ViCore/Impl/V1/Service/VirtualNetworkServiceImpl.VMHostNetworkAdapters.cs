/*
 * Creates, removes and updates a host's network adapters through the host's network system object.
 * It covers VMkernel and service console virtual NICs on standard or distributed switches, and the
 * link speed of physical NICs. The public methods first check that the server's API version
 * supports the optional features requested. They then build a virtual NIC spec, call the add,
 * update or remove operation, and apply service-type and vSAN traffic settings as separate later
 * calls. Each method then re-reads the adapter from the server so the caller gets its current
 * state. The private helpers read the existing spec, change the vSAN port list, and derive IPv6
 * flags from a NIC's spec.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
// using EvteTo.VimAutomation.ViCore.Binding.Dispatcher; -- no such namespace: one of that name would hide the names the code means by its last part
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;

using PVIObj = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic;
   using MoHelper = EvteTo.VimAutomation.ViCore.Util10.MoHelper;

    public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region Public methods

      #region NewVMHostNetworkAdapter

      /// <summary>
      /// Chooses how the NIC connects based on the switch type. A distributed switch gets a
      /// distributed port on the spec. A standard switch needs a port group name, and a missing
      /// group is created first. After the NIC is added, failures while setting traffic types or
      /// vSAN are only reported, so the new NIC is kept and still returned.
      /// </summary>
      public HostVirtualNicInterop NewVMHostNetworkAdapter(VMHostInterop host, string portGroupName, string portKey,
                                                           VirtualSwitchBaseInterop virtualSwitch, string ipAddress,
                                                           string subnetMask, string macAddress, int? mtu, bool isConsoleNic, bool? useForVMotion,
                                                           bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp,
                                                           bool? automaticIPv6, string[] ipv6, bool? managementTrafficEnabled, bool? vsanTrafficEnabled)
      {
         // Rejects an MTU on servers without API 4.0 support, before anything is changed on the
         // server.
         if (mtu != null && !_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_MtuNotSupportedBefore40",
                                                            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotImplemented,
                                                            null, null, typeof(Types.V1.ErrorHandling.NotSupported),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // vSAN traffic can only be requested when API 5.5 is supported; any non-null value,
         // including false, triggers this check.
         if (vsanTrafficEnabled != null && !_client.ConnectivityService.IsApiVersionSupported(5, 5))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_VsanNotSupportedBefore55",
                                                            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotImplemented,
                                                            null, null, typeof(Types.V1.ErrorHandling.NotSupported),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }
         var networkSystemRef = GetNetworkSystemRefByHostId(host.Id);

         // DHCP is requested exactly when ipAddress is null or empty. A new NIC has no existing
         // spec to start from, so null is passed for ipv6Enabled and for the base spec.
         var hostVirtualNicSpec = CreateHostVirtualNicSpec(ipAddress, subnetMask, string.IsNullOrEmpty(ipAddress), macAddress, mtu,
                                                           ipv6ThroughDhcp, automaticIPv6, ipv6,null,null, host.Id, networkSystemRef);
         string newNicName;

         // Where API 4.0 isn't supported, a VMkernel NIC needs a static address. For example,
         // isConsoleNic false with ipAddress "" fails here with an InvalidArgument error on
         // ipAddress.
         if (!isConsoleNic && string.IsNullOrEmpty(ipAddress) && !_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw ExceptionHelper.NewInvalidArgument("Client20_VMHostServiceImpl_NewVMHostNetworkAdapter_IpNotSpecified", "ipAddress");
         }

         // Records whether this call created the port group, so the cleanup below removes only a
         // group it made and never a group that already existed.
         bool portGroupCreated = false;

         if (virtualSwitch is DistributedSwitchInterop)
         {
            var dvp = TryGetDVPortConnection((DistributedSwitchInterop)virtualSwitch, host, portGroupName, portKey);

            hostVirtualNicSpec.DistributedVirtualPort = dvp;
            // The connection now comes from the distributed port on the spec, so the add calls
            // below receive an empty port group name.
            portGroupName = "";
         }
         else
         {

            if (string.IsNullOrEmpty(portGroupName))
            {
               throw ExceptionHelper.NewInvalidArgument("Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_PortGroupNotSpecified", "portGroupName");
            }

            // Looks the port group up by name on this standard switch; zero matches means it is
            // created, and its creation is recorded for cleanup.
            var portGroup = CommonUtil.CollectStreamToArray<VirtualPortGroupInterop>(GetVirtualPortGroup((VirtualSwitchInterop)virtualSwitch, portGroupName));
            if (portGroup.Length == 0)
            {
               //create port group
               CreatePortGroup((VirtualSwitchInterop)virtualSwitch, portGroupName, null);
               portGroupCreated = true;
            }
         }

         var hostNetworkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);
         try
         {
            // Console NICs use a separate add call and skip the traffic-type and vSAN settings
            // applied to other NICs.
            if (isConsoleNic)
            {
               newNicName = hostNetworkSystem.AddServiceConsoleVirtualNic(portGroupName, hostVirtualNicSpec);
            }
            else
            {
               newNicName = hostNetworkSystem.AddVirtualNic(portGroupName, hostVirtualNicSpec);

               // Only flags the caller supplied are sent; a null flag leaves that service type
               // unchanged. For example, useForVMotion true with the other two null gives one
               // entry, vmotion = true.
               var customNicMappings = new Dictionary<HostVirtualNicManagerNicType, bool>();

               if(faultToleranceLoggingEnabled != null)
                  customNicMappings.Add(HostVirtualNicManagerNicType.faultToleranceLogging, faultToleranceLoggingEnabled.Value);

               if (managementTrafficEnabled != null)
                  customNicMappings.Add(HostVirtualNicManagerNicType.management, managementTrafficEnabled.Value);

               if (useForVMotion != null)
                  customNicMappings.Add(HostVirtualNicManagerNicType.vmotion, useForVMotion.Value);

               if (customNicMappings.Count > 0)
               {
                  // An error here is passed to the error service instead of being thrown, so the
                  // NIC already added stays in place.
                  try
                  {
                     SetVMHostVirtualNicType(host.Id, newNicName, customNicMappings);
                  }
                  catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  }
               }

               // Only an explicit true enables vSAN traffic on the new NIC; false and null make no
               // vSAN call.
               if (vsanTrafficEnabled == true)
               {
                  try
                  {
                     SetVsanTrafficSetting(host.Id, newNicName, (bool)vsanTrafficEnabled);
                  }
                  catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  }
               }
            }
         }

         catch (Exception ex)
         {
            //Cleanup if nic creation fails
            if (portGroupCreated)
            {
               // Undoes the port group created earlier in this call, then rethrows the failure as
               // a converted server error.
               RemovePortGroup(networkSystemRef, portGroupName);
            }
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_NewVMHostNetworkAdapter_ViError", ex);
         }

         // Re-reads the NIC by the device name the add call returned, so the result reflects the
         // server's state.
         return GetVirtualNic(host.Id, networkSystemRef, newNicName);
      }

      #endregion

      #region RemoveHostNetworkAdapter

      /// <summary>
      /// The cast needs the HostVirtualNicImpl implementation to reach the network system id; the
      /// NIC's runtime type decides whether the console or VMkernel remove call is used.
      /// </summary>
      public void RemoveVmHostNetworkAdapter(HostVirtualNicInterop hostVirtualNic)
      {
          var hostNetSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient,
                                                    InteropHelper.ConvertToMoRef(((HostVirtualNicImpl)hostVirtualNic).HostNetworkSystemId));
          if (hostVirtualNic is HostConsoleVirtualNicImpl)
          {
              hostNetSystem.RemoveServiceConsoleVirtualNic(hostVirtualNic.DeviceName);
          }
          else
          {
              hostNetSystem.RemoveVirtualNic(hostVirtualNic.DeviceName);
          }
      }

      #endregion

      #region SetVMHostNetworkAdapter

      /// <summary>
      /// Duplex and speed are sent only as a pair. If either is null, for example isDuplex true and
      /// bitRatePerSecMb null, null link info is passed to the update call.
      /// </summary>
      public PhysicalNicInterop SetVMHostNetworkAdapter(PhysicalNicInterop nic, bool? isDuplex, int? bitRatePerSecMb)
      {
         var networkSystemRef = ((HostNicImpl)nic).HostNetworkSystemMoRef;
         HostNetworkSystem hostNetworkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);

         PhysicalNicLinkInfo linkInfo =
            (isDuplex.HasValue && bitRatePerSecMb.HasValue) ? new PhysicalNicLinkInfo { Duplex = isDuplex.Value, SpeedMb = bitRatePerSecMb.Value } : null;

         hostNetworkSystem.UpdatePhysicalNicLinkSpeed(nic.DeviceName, linkInfo);

         // Re-reads the physical NIC so the returned object shows the link settings now on the
         // host.
         return GetPhysicalNic(nic.VMHostId, networkSystemRef, nic.DeviceName);
      }

      public HostVirtualNicInterop SetVMHostNetworkAdapter(HostVirtualNicInterop nic, string ipAddress, string subnetMask,
                                                           string macAddress, int? mtu, bool useDhcp, bool? useForVMotion,
                                                           bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp,
                                                           bool? automaticIPv6, string[] ipv6, bool? ipv6Enabled, bool? managementTrafficEnabled)
      {
         // Forwards with vsanTrafficEnabled null, so this overload never changes vSAN settings and
         // never needs the 5.5 version check.
         return SetVMHostNetworkAdapter(nic, ipAddress, subnetMask, macAddress, mtu, useDhcp, useForVMotion, faultToleranceLoggingEnabled,
            ipv6ThroughDhcp, automaticIPv6, ipv6, ipv6Enabled, managementTrafficEnabled, null);
      }

      /// <summary>
      /// Applies traffic-type and vSAN changes first, then updates the IP and MTU spec only when
      /// one of those arguments was given. Whether a failure is thrown or just reported depends on
      /// which flags the caller set.
      /// </summary>
      public HostVirtualNicInterop SetVMHostNetworkAdapter(HostVirtualNicInterop nic, string ipAddress, string subnetMask,
                                                           string macAddress, int? mtu, bool useDhcp, bool? useForVMotion,
                                                           bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp,
                                                           bool? automaticIPv6, string[] ipv6, bool? ipv6Enabled, bool? managementTrafficEnabled, bool? vsanTrafficEnabled)
      {

         if (vsanTrafficEnabled != null && !_client.ConnectivityService.IsApiVersionSupported(5, 5))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_SetVMHostNetworkAdapter_VsanNotSupportedBefore55",
                                                            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotImplemented,
                                                            null, null, typeof(Types.V1.ErrorHandling.NotSupported),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         if (mtu != null && !_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_VirtualNetworkServiceImpl_SetVMHostNetworkAdapter_MtuNotSupportedBefore40",
                                                            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotImplemented,
                                                            null, null, typeof(Types.V1.ErrorHandling.NotSupported),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }
         var networkSystemRef = ((HostNicImpl)nic).HostNetworkSystemMoRef;
         var hostNetworkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);

         // Reads the NIC's current spec from the server; this is null when the view can't be
         // refreshed or the device isn't found.
         HostVirtualNicSpec hostVirtualNicSpec = GetHostVirtualNicSpec(nic, hostNetworkSystem);

         // Builds the spec to send from the requested values, with the current spec passed in as
         // the base.
         var hostVirtualNicSpecSpecified = CreateHostVirtualNicSpec(ipAddress, subnetMask, useDhcp, macAddress, mtu,
                                                                    ipv6ThroughDhcp, automaticIPv6, ipv6,ipv6Enabled,
                                                                    hostVirtualNicSpec, nic.VMHostId, networkSystemRef);

         // Service types and vSAN traffic are changed only for VMkernel NICs; console NICs skip
         // this block.
         if (nic is HostVMKernelVirtualNicImpl)
         {
            var customNicMappings = new Dictionary<HostVirtualNicManagerNicType, bool>();

            if (faultToleranceLoggingEnabled != null)
               customNicMappings.Add(HostVirtualNicManagerNicType.faultToleranceLogging, faultToleranceLoggingEnabled.Value);

            if (managementTrafficEnabled != null)
               customNicMappings.Add(HostVirtualNicManagerNicType.management, managementTrafficEnabled.Value);

            if (useForVMotion != null)
               customNicMappings.Add(HostVirtualNicManagerNicType.vmotion, useForVMotion.Value);

            if (customNicMappings.Count > 0)
            {
               try
               {
                  SetVMHostVirtualNicType(nic.VMHostId, nic.DeviceName, customNicMappings);
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimex)
               {
                  // A failure is only reported when a vMotion setting was requested; otherwise it
                  // propagates. For example, managementTrafficEnabled true alone rethrows, but
                  // adding useForVMotion false makes the same failure non-fatal.
                  if (useForVMotion != null)
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimex);
                  else
                     throw;
               }
            }
            if (vsanTrafficEnabled != null)
            {
               // Unlike in NewVMHostNetworkAdapter, errors here propagate, and false is acted on
               // and removes the device from the vSAN port list.
               SetVsanTrafficSetting(nic.VMHostId, nic.DeviceName, (bool)vsanTrafficEnabled);
            }

         }

         // The spec update runs only when an address, mask, DHCP, IPv6 or MTU argument was given.
         // A call that only changes traffic types sends no spec update.
         if (!string.IsNullOrEmpty(ipAddress) || !string.IsNullOrEmpty(subnetMask) || useDhcp || ipv6Enabled != null || 
             ipv6ThroughDhcp != null || automaticIPv6 != null || mtu != null || (ipv6 != null && hostVirtualNicSpecSpecified.Ip.IpV6Config.IpV6Address != null))
         {
            try
            {
               if (nic is HostConsoleVirtualNicImpl)
               {
                  hostNetworkSystem.UpdateServiceConsoleVirtualNic(nic.DeviceName, hostVirtualNicSpecSpecified);
               }
               else if (nic is HostVMKernelVirtualNicImpl)
               {
                  hostNetworkSystem.UpdateVirtualNic(nic.DeviceName, hostVirtualNicSpecSpecified);
               }
            }
            catch (VimException vimEx)
            {
               // The converted error is reported without stopping the call when a vMotion or
               // fault-tolerance flag was passed, so those settings, already applied above, stand.
               var viError = _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_SetVMHostNetworkAdapter_ViError", vimEx);
               if (useForVMotion != null || faultToleranceLoggingEnabled != null)
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(viError);
               else
                  throw viError;
            }
         }

         // If the NIC can't be found again by device name, it is located by matching the spec read
         // before the update.
         return GetVirtualNic(nic.VMHostId, networkSystemRef, nic.DeviceName) ?? GetVirtualNicByNicSpec(nic.VMHostId, networkSystemRef, hostVirtualNicSpec);
      }

      #endregion

      #endregion

      #region Private methods

      /// <summary>
      /// Adds the device to, or removes it from, the host's vSAN network port list. The list is
      /// written back only when the request changes membership.
      /// </summary>
      private void SetVsanTrafficSetting(string hostId, string deviceName, bool vsanTrafficEnabled)
      {
         var viNetMoRef = MoHelper.ConvertToViNetMoRef(hostId);

         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, viNetMoRef);
         try
         {
            // Loads the vsanSystem view so its linked view and config can be read below; a failure
            // is converted into a client error.
            hostSystem.UpdateViewData("configManager.vsanSystem.*");
         }
         catch(VimException ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_SetVMHostNetworkAdapter_UpdateViewData_ConfigManager_VsanSystem", ex);
         }

         var vsanSystem = hostSystem.ConfigManager.LinkedView.VsanSystem;
         // A host without a vSAN system fails with a terminating ResourceNotFound error.
         if (vsanSystem == null)
         {
            var message = Resources.Strings.Client20_VmHostServiceImpl_SetVMHostNetworkAdapter_NoVsanSystem;
            throw new Sdk.Types.V1.ErrorHandling.VimException.VimException("Client20_VmHostServiceImpl_SetVMHostNetworkAdapter_NoVsanSystem",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ResourceNotFound,
               message, Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Terminating, hostSystem, null, null, _client.ConnectionId);
         }

         // Any missing level of config, network info or port list is treated as an empty port
         // list.
         VsanHostConfigInfoNetworkInfoPortConfig[] ports = (vsanSystem.Config != null && vsanSystem.Config.NetworkInfo != null && vsanSystem.Config.NetworkInfo.Port != null)
            ? vsanSystem.Config.NetworkInfo.Port : new VsanHostConfigInfoNetworkInfoPortConfig[0];

         // The device is matched by exact invariant-culture comparison of its name; a match means
         // vSAN traffic is already on for it.
         var port = System.Array.Find(ports, config => deviceName.Equals(config.Device, StringComparison.InvariantCulture));

         var isVsanTrafficAlreadyEnabled = (port != null);

         List<VsanHostConfigInfoNetworkInfoPortConfig> portConfigs;
         // For example, with ports [vmk0]: enabling vmk1 gives [vmk0, vmk1]; enabling vmk0 gives
         // null and nothing is sent; disabling vmk0 gives an empty list that is sent.
         if (vsanTrafficEnabled)
         {
            if (isVsanTrafficAlreadyEnabled)
            {
               portConfigs = null;
            }
            else
            {
               portConfigs = new List<VsanHostConfigInfoNetworkInfoPortConfig>(ports);
               portConfigs.Add(new VsanHostConfigInfoNetworkInfoPortConfig() { Device = deviceName });
            }
         }
         else // disable
         {
            if (!isVsanTrafficAlreadyEnabled)
            {
               portConfigs = null;
            }
            else
            {
               portConfigs = new List<VsanHostConfigInfoNetworkInfoPortConfig>(ports);
               portConfigs.Remove(port);
            }
         }
         if (portConfigs != null)
         {
            // Sends the whole port list built above, not only the changed entry.
            var vsanConfig = new VsanHostConfigInfo { NetworkInfo = new VsanHostConfigInfoNetworkInfo { Port = portConfigs.ToArray() } };
            vsanSystem.UpdateVsan(vsanConfig);
         }
      }

      /// <summary>
      /// Finds the current spec of the NIC with the same device name in the console or VMkernel
      /// list, chosen by the NIC's runtime type. A failed view refresh is ignored and leads to a
      /// null result.
      /// </summary>
      private static HostVirtualNicSpec GetHostVirtualNicSpec(HostVirtualNicInterop nic, HostNetworkSystem networkSystem)
      {
         HostVirtualNicSpec hostVirtualNicSpec = null;
         try
         {
            networkSystem.UpdateViewData("networkInfo.consoleVnic", "networkInfo.vnic");
         }
         catch (Exception) { }

         if (networkSystem.NetworkInfo != null)
         {
            HostVirtualNic[] virtualNics = null;
            if (nic is HostConsoleVirtualNicImpl)
            {
               virtualNics = networkSystem.NetworkInfo.ConsoleVnic;
            }
            else if (nic is HostVMKernelVirtualNicImpl)
            {
               virtualNics = networkSystem.NetworkInfo.Vnic;
            }

            if (virtualNics != null)
            {
               // Device name comparison is exact; another NIC type leaves virtualNics null and the
               // result null.
               var virtualNic = Array.Find(virtualNics, delegate(HostVirtualNic obj) { return obj.Device == nic.DeviceName; });
               if (virtualNic != null)
                  hostVirtualNicSpec = virtualNic.Spec;
            }
         }
         return hostVirtualNicSpec;
      }

      /// <summary>
      /// Derives IPv6 flags and addresses from a NIC's spec. When the spec has no IPv6 config, all
      /// four outputs are null.
      /// </summary>
      public static void InitIPv6Settings(HostVirtualNic virtualNic, out bool? ipv6Enabled, out bool? ipv6ThroughDhcp, out bool? automaticIPv6,
                                          out IPv6Address[] ipv6)
      {
         ipv6ThroughDhcp = null;
         automaticIPv6 = null;
         ipv6 = null;
         bool manualIPv6 = false;

         if (virtualNic.Spec.Ip.IpV6Config != null)
         {
            ipv6ThroughDhcp = virtualNic.Spec.Ip.IpV6Config.DhcpV6Enabled;
            automaticIPv6 = virtualNic.Spec.Ip.IpV6Config.AutoConfigurationEnabled;

            List<IPv6Address> ipv6List = new List<IPv6Address>();
            if (virtualNic.Spec.Ip.IpV6Config.IpV6Address != null)
            {
               foreach (var addr in virtualNic.Spec.Ip.IpV6Config.IpV6Address)
               {
                  ipv6List.Add(new IPv6AddressImpl(addr.IpAddress, addr.PrefixLength));
                  // An address counts as manual when its lowercased origin equals
                  // MANUAL_IPv6_ADDRESS_TYPE. Every address is added to the output whatever its
                  // origin.
                  manualIPv6 |= addr.Origin.ToLower() == MANUAL_IPv6_ADDRESS_TYPE;
               }
            }
            ipv6 = ipv6List.ToArray();
         }
         // IPv6 counts as enabled when DHCPv6 is true, autoconfiguration is true, or at least one
         // manual address exists. With both flags false and only non-manual addresses, the result
         // is false.
         ipv6Enabled = (virtualNic.Spec.Ip.IpV6Config == null) ? (bool?)null : (ipv6ThroughDhcp == true || automaticIPv6 == true || manualIPv6);
      }

      #endregion
   }
}
