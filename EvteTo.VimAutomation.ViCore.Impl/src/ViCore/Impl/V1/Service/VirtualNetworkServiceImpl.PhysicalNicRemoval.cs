/*
 * Detaches physical network adapters from host switches by building partial network configs and
 * sending them to the host. RemoveVirtualSwitchPhysicalNetworkAdapter reloads the host's network
 * info and finds the standard virtual switch that lists the adapter's key. It then submits a
 * one-switch "edit" that keeps the port count and every other bonded device. The private helpers
 * build similar per-proxy-switch edits for distributed switch members, read the devices bonded to
 * a standard switch, and add a uniquely named VMkernel or Service Console port group. Server
 * failures are rethrown through the client's error service, tagged with the step that failed.
 */
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.Vim;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using MoHelper = EvteTo.VimAutomation.ViCore.Util10.MoHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region Private methods

      /// <summary>
      /// Returns one "edit" config for each distributed switch proxy whose physical-NIC backing
      /// includes at least one adapter from the list. Proxies with any other backing type, or with
      /// an empty PnicSpec, are skipped. For example, if a proxy's specs list vmnic0 and vmnic1 and
      /// the list holds vmnic1, the config's backing keeps only vmnic0.
      /// </summary>
      private static List<HostProxySwitchConfig> GetProxySwitchConfigsForPNicRemoval(HostNetworkInfo hostNetworkInfo, List<PhysicalNicInterop> physicalNicsList)
      {
          List<HostProxySwitchConfig> proxySwitchConfigs = new List<HostProxySwitchConfig>();

          foreach (HostProxySwitch hostProxySwitch in hostNetworkInfo.ProxySwitch)
          {
              if (hostProxySwitch.Spec != null 
                  && hostProxySwitch.Spec.Backing != null 
                  && hostProxySwitch.Spec.Backing is DistributedVirtualSwitchHostMemberPnicBacking)
              {
                  DistributedVirtualSwitchHostMemberPnicBacking pnicBacking = (DistributedVirtualSwitchHostMemberPnicBacking)
                          hostProxySwitch.Spec.Backing;


                  // HasValue guards the ConvertAll below, which needs a non-empty spec array to
                  // build the name lookup.
                  if (CommonUtil.HasValue(pnicBacking.PnicSpec))
                  {
                      string[] proxySwitchPNicNames = Array.ConvertAll(pnicBacking.PnicSpec, 
                                                        delegate(DistributedVirtualSwitchHostMemberPnicSpec spec) 
                                                        { 
                                                            return spec.PnicDevice; 
                                                        });

                      // Matching is by DeviceName against PnicDevice, so only the first matching
                      // adapter matters here; it merely decides whether this proxy needs an edit
                      // at all.
                      PhysicalNicInterop physicalNic = physicalNicsList.Find(delegate(PhysicalNicInterop pNic)
                                                                     { return Array.IndexOf(proxySwitchPNicNames,
                                                                                            ((HostNic)pNic).DeviceName) != -1;  });
                      if (physicalNic != null)
                      {
                          HostProxySwitchConfig config = new HostProxySwitchConfig();
                          // The config names the proxy switch by its DvsUuid and carries a freshly
                          // built spec, so only the backing set below is sent.
                          config.ChangeOperation = "edit";

                          config.Uuid = hostProxySwitch.DvsUuid;
                          config.Spec = new HostProxySwitchSpec();
                          config.Spec.Backing = new DistributedVirtualSwitchHostMemberPnicBacking();
                          
                          // Copies the current specs into a new list, so RemoveAll changes the
                          // copy and not the array held in hostNetworkInfo.
                          List<DistributedVirtualSwitchHostMemberPnicSpec> pNicSpecs = new List<DistributedVirtualSwitchHostMemberPnicSpec>(
                                ((DistributedVirtualSwitchHostMemberPnicBacking)hostProxySwitch.Spec.Backing).PnicSpec);
                          
                          // Drops every spec whose device matches any adapter in the list, not
                          // just the one found above. If all of them match, the backing gets an
                          // empty array.
                          pNicSpecs.RemoveAll(delegate(DistributedVirtualSwitchHostMemberPnicSpec pNicSpec)
                                    { return physicalNicsList.Find(delegate(PhysicalNicInterop pNic)
                                            { return (((HostNic)pNic).DeviceName == pNicSpec.PnicDevice); }) != null; });

                          ((DistributedVirtualSwitchHostMemberPnicBacking)config.Spec.Backing).PnicSpec = pNicSpecs.ToArray();

                          proxySwitchConfigs.Add(config);
                      }
                  }
              }
          }
          return proxySwitchConfigs;
      }

      private List<string> GetCurrentlyConnectedPNics(VirtualSwitchInterop virtualSwitch, HostNetworkInfo hostNetworkInfo)
      {
          // Looks up the host-side switch record by name. Array.Find returns null when no switch
          // has this name, and that null is passed on unchanged.
          HostVirtualSwitch hostVirtualSwitch = Array.Find(hostNetworkInfo.Vswitch, delegate(HostVirtualSwitch vSwitch) 
                                                           { 
                                                               return vSwitch.Name == virtualSwitch.Name; 
                                                           });

          return GetCurrentlyConnectedPNics(hostVirtualSwitch);
      }

      /// <summary>
      /// Returns the device names bonded to the switch. The list is empty when the spec is missing
      /// or the bridge is not a bond bridge.
      /// </summary>
      private List<string> GetCurrentlyConnectedPNics(HostVirtualSwitch hostVirtualSwitch)
      {
          List<string> currentlyConnectedPNics = new List<string>();
          if (hostVirtualSwitch.Spec != null
              && hostVirtualSwitch.Spec.Bridge != null
              && hostVirtualSwitch.Spec.Bridge is HostVirtualSwitchBondBridge)
          {
              currentlyConnectedPNics.AddRange(new List<string>(
                  ((HostVirtualSwitchBondBridge)hostVirtualSwitch.Spec.Bridge).NicDevice));
          }
          return currentlyConnectedPNics;
      }

      /// <summary>
      /// Adds a port group to the given switch and returns its name. The name is the generic name
      /// if free, otherwise the first free numbered form.
      /// </summary>
      private String CreateNewVNicPortGroup(VirtualSwitchInterop virtualSwitch, HostNetworkSystem networkSystem, bool isConsolePortGroup)
      {
          string genericPortGroupName = isConsolePortGroup ? "Service Console" : "VMkernel";

          List<VIObjectInterop> virtualSwitches = new List<VIObjectInterop>();
          // Collects every virtual switch on the switch's host, so the name check below covers
          // port groups host-wide and not only this switch.
          IEnumerable<VirtualSwitchInterop> virtualSwitchList = GetVirtualSwitch(virtualSwitch.VMHost.ConvertToVersion<VMHostInterop>());
          virtualSwitches.AddRange(CommonUtil.UpcastList<VirtualSwitchInterop, VIObjectInterop>(virtualSwitchList));

          // Asks for port groups whose names match the generic name followed by a wildcard.
          IEnumerable<VirtualPortGroupBaseInterop> portGroups = GetVirtualPortGroup(new string[] { string.Format("{0}*", genericPortGroupName) },
                                                                                      null, virtualSwitches, true, false);

          string newPortGroupName = genericPortGroupName;
          if (portGroups != null)
          {
              List<string> portGroupsNames = new List<string>();
              foreach (VirtualPortGroupInterop portGroup in portGroups)
              {
                  portGroupsNames.Add(portGroup.Name);
              }

              // Numbering starts at 2, so the unnumbered name counts as the first. For example,
              // with "VMkernel" and "VMkernel2" already taken, the loop picks "VMkernel3".
              // Comparison is exact, so a name like "VMkernelX" blocks nothing.
              int count = 2;
              while (portGroupsNames.Contains(newPortGroupName))
              {
                  newPortGroupName = string.Format("{0}{1}", genericPortGroupName, count);
                  count++;
              }
          }

          HostPortGroupSpec portGroupSpec = new HostPortGroupSpec();
          portGroupSpec.Name = newPortGroupName;
          // The group is created untagged (VLAN 0) with an empty network policy.
          portGroupSpec.VlanId = 0;
          portGroupSpec.VswitchName = virtualSwitch.Name;
          portGroupSpec.Policy = new HostNetworkPolicy();
          try
          {
              networkSystem.AddPortGroup(portGroupSpec);
          }
          catch (Exception ex)
          {
              // Converts the raw server fault into a client error, tagged with this step's
              // identifier.
              throw _client.ErrorService.ConvertRawServerException("Core_VirtualNetworkServiceImpl_CreateNewVNicPortGroup", ex);
          }
          return newPortGroupName;
      }
 
      #endregion

      #region Public methods
      /// <summary>
      /// Removes the adapter from the standard virtual switch that holds it. The switch is found by
      /// the adapter's Id, but the device is removed by its DeviceName. An InvalidArgument is
      /// thrown when the adapter is not on a switch or the switch has no bond bridge.
      /// </summary>
      public void RemoveVirtualSwitchPhysicalNetworkAdapter(PhysicalNicInterop physicalNic)
      {
         // Builds a view of the adapter's host from its VMHostId, so the network state comes from
         // the server rather than from cached client objects.
         HostSystem host = new HostSystem(_client.ConnectivityService.ViNetClient,
            MoHelper.ConvertToViNetMoRef(physicalNic.VMHostId));


         try
         {
             // Loads only the network info property path, which is all the lookups below read.
             host.UpdateViewData(new string[] { "ConfigManager.NetworkSystem.NetworkInfo" });
         }
         catch (Exception e)
         {
             throw _client.ErrorService.ConvertRawServerException("Core_VirtualNetworkServiceImpl_RemoveVirtualSwitchPhysicalNetworkAdapter_UpdateViewData", e);
         }


         HostNetworkInfo networkInfo = host.ConfigManager.LinkedView.NetworkSystem.NetworkInfo;

         // Stays null if no switch lists the adapter. That null routes control to the outer else
         // branch.
         HostVirtualSwitch targetVirtualSwitch = null;
         if (networkInfo.Vswitch != null)
         {
             foreach (HostVirtualSwitch vs in networkInfo.Vswitch)
             {
                 if (vs.Pnic != null)
                 {
                     foreach (string pnicUid in vs.Pnic)
                     {
                         // Pnic entries are adapter keys, so they are compared with the adapter's
                         // Id. The inner break stops at the first match.
                         if (pnicUid == physicalNic.Id)
                         {
                             targetVirtualSwitch = vs;
                             break;
                         }
                     }
                 }
                 // Also leaves the outer loop, so the first switch listing the adapter wins.
                 if (targetVirtualSwitch != null)
                 {
                     break;
                 }
             }
         }

         if (targetVirtualSwitch != null)
         {
             HostNetworkConfig networkConfig = new HostNetworkConfig();
             networkConfig.Vswitch = new HostVirtualSwitchConfig[1];
             HostVirtualSwitchConfig vSwitchConfig = new HostVirtualSwitchConfig();
             networkConfig.Vswitch[0] = vSwitchConfig;
             vSwitchConfig.ChangeOperation = "edit";
             vSwitchConfig.Name = targetVirtualSwitch.Name;
             vSwitchConfig.Spec = new HostVirtualSwitchSpec();
             // Copies the current port count into the new spec, so the edit does not change the
             // switch's size.
             vSwitchConfig.Spec.NumPorts = targetVirtualSwitch.Spec.NumPorts;
             HostVirtualSwitchBondBridge bondBridge = targetVirtualSwitch.Spec.Bridge as HostVirtualSwitchBondBridge;
             if (bondBridge != null)
             {
                 List<string> remainedNicDevices = new List<string>();
                 if (bondBridge.NicDevice != null)
                 {
                     foreach (string nicDevice in bondBridge.NicDevice)
                     {
                         // Keeps every bonded device except this adapter. Duplicate entries of the
                         // same name are all removed.
                         if (nicDevice != physicalNic.DeviceName)
                         {
                             remainedNicDevices.Add(nicDevice);
                         }
                     }
                 }
                 // A bridge is attached only when at least one device remains. If the adapter was
                 // the switch's only uplink, the spec is sent with no bridge at all.
                 if (CommonUtil.HasValue(remainedNicDevices))
                 {
                     HostVirtualSwitchBondBridge newBondBridge = new HostVirtualSwitchBondBridge();
                     newBondBridge.NicDevice = remainedNicDevices.ToArray();
                     vSwitchConfig.Spec.Bridge = newBondBridge;
                 }
                 try
                 {
                     // Submits the single-switch edit in "modify" mode. Switches not named in the
                     // config are not part of the request.
                     host.ConfigManager.LinkedView.NetworkSystem.UpdateNetworkConfig(networkConfig, "modify");
                 }
                 catch (Exception e)
                 {
                     throw _client.ErrorService.ConvertRawServerException("Core_VirtualNetworkServiceImpl_RemoveVirtualSwitchPhysicalNetworkAdapter", e);
                 }
             }
             else
             {
                 // Reached when the switch holding the adapter does not use a bond bridge.
                 throw new InvalidArgument("VdsImpl_VDSwitchServiceImpl_RemoveVDSwitchPhysicalNetworkAdapter_AdapterNotAdded",
                                     VimException.ErrorCategory.InvalidOperation,
                                     string.Format(Strings.ViCore_VirtualNetworkServiceImpl_RemoveVirtualSwitchPhysicalNetworkAdapter_AdapterNotAdded, physicalNic.Name, targetVirtualSwitch?.Name),
                                     VimException.VimExceptionSeverity.Error,
                                     null, null, null, _client.ConnectionId, null, null, null);
             }
         }
         else
         {
             // Reached when no switch lists the adapter's Id. targetVirtualSwitch is null here, so
             // the switch name passed to the message is null.
             throw new InvalidArgument("VdsImpl_VDSwitchServiceImpl_RemoveVDSwitchPhysicalNetworkAdapter_AdapterNotAdded",
                                     VimException.ErrorCategory.InvalidOperation,
                                     string.Format(Strings.ViCore_VirtualNetworkServiceImpl_RemoveVirtualSwitchPhysicalNetworkAdapter_AdapterNotAdded, physicalNic.Name, targetVirtualSwitch?.Name),
                                     VimException.VimExceptionSeverity.Error,
                                     null, null, null, _client.ConnectionId, null, null, null);
         }
      }
      #endregion
   }
}
