/*
 * Reads and writes NIC teaming and security policies for standard virtual switches and port
 * groups, and holds a private helper that switches IPv6 on a host. The getters find the raw host
 * objects behind an interop object, take values from their spec and computed policy, and wrap them
 * in Impl policy objects. The setters first find the owning host, then change the raw spec through
 * ApplyNewSettings and submit it through HostNetworkSystem. They then read the policy again, so
 * callers get the state the server now holds. Raw exceptions are mostly passed through the
 * client's error service to become VimException instances.
 */
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      #region Private members

      /// <summary>
      /// Does nothing when ipv6Enabled is null. Otherwise it needs API version 4.0 or later and
      /// throws a client-side exception on older servers. On a supported server it sends the single
      /// IPv6 setting, then reports a restart warning through the error service instead of
      /// throwing.
      /// </summary>
      private void UpdateHostNetworkConfig( ManagedObjectReference networkSystemRef, bool? ipv6Enabled )
      {
         if (ipv6Enabled.HasValue)
         {
            if (!_client.ConnectivityService.IsApiVersionSupported(4, 0))
            {
               // Throw exception if operation is not supported by the server API version.
               throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_VirtualNetworkServiceImpl_UpdateHostNetworkConfig_ApiVersionNotSupported",
                  VimException.ErrorCategory.InvalidOperation,
                  null,
                  null,
                  typeof(VimException.VimException),
                  Impl.ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }
            else
            {
               HostNetworkSystem networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);
               // The config sets only IpV6Enabled, so the update carries just that one setting.
               HostNetworkConfig networkConfig = new HostNetworkConfig();
               networkConfig.IpV6Enabled = ipv6Enabled.Value;

               try
               {
                  // The "modify" change mode is the vSphere network-config operation that changes
                  // existing settings rather than replacing the whole configuration.
                  networkSystem.UpdateNetworkConfig(networkConfig, "modify");

                  // The warning is raised only after the update call returns, so a failed update
                  // never produces it. The message gets "Enabling" or "Disabling" from the
                  // requested value.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     new VimException.VimException(null, VimException.ErrorCategory.NotSpecified,
                        string.Format(Impl.Resources.Strings.Client20_VirtualNetworkServiceImpl_UpdateNetworkConfig_IPv6_WarnThatRestartIsNeeded,
                           ipv6Enabled.Value ? "Enabling" : "Disabling"),
                        VimException.VimExceptionSeverity.Warning, null, null, null, _client.ConnectionId)
                     );
               }
               catch (Exception rawEx)
               {
                  // Any failure in the try, including one from ProcessError, is reported under the
                  // UpdateHostNetworkConfig error id.
                  throw _client.ErrorService.ConvertRawServerException(
                     "Client20_VirtualNetworkServiceImpl_UpdateHostNetworkConfig_VIError", rawEx);
               }
            }
         }
      }

      #endregion

      #region VirtualNetworkService interface implementation
      /// <summary>
      /// Requires the port group's VirtualSwitch to be a VirtualSwitchInterop. Effective values
      /// come from the raw port group's ComputedPolicy, while the per-setting inherit flags come
      /// from its own Spec.Policy.
      /// </summary>
      public NicTeamingVirtualPortGroupPolicyInterop GetNicTeamingPolicy(VirtualPortGroupInterop virtualPortGroup)
      {
         try
         {
            VirtualSwitchInterop apiVss = virtualPortGroup.VirtualSwitch as VirtualSwitchInterop;
            if (apiVss == null)
            {
               throw new InvalidArgument("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotFound",
                                               VimException.ErrorCategory.NotFound,
                                               Impl.Resources.Strings.Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotFound,
                                               VimException.VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);
            }
            // A match needs both the switch key and the port group key, so a same-keyed port group
            // on another switch of the host is ignored.
            HostPortGroup hostPortGroup = Array.Find(GetHostPortGroupList(apiVss.VMHostId), item => (item.Vswitch == apiVss.Key && item.Key == virtualPortGroup.Key));
            if (hostPortGroup == null)
            {
               throw ExceptionHelper.NewInvalidArgument(
                 "Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_PortGroupFound",
                 "PortGroup");
            }

            HostNicTeamingPolicy nicTeamingPolicy = hostPortGroup.ComputedPolicy.NicTeaming;
            LoadBalancingPolicy lbPolicy;
            NetworkFailoverDetectionPolicy beaconProbePolicy;
            string[] standByNicList;
            // The three out values are worked out from the switch and the computed teaming policy
            // before the Impl object is built.
            ExtractPolicySettings(apiVss, nicTeamingPolicy, out lbPolicy, out beaconProbePolicy, out standByNicList);

            // Build up a bitfield related to the Nic Teaming Policy.
            bool areAllOverridable = true;
            bool isOverrideFailoverDetectionPolicyEnabled = true;
            bool isOverrideNotifySwitchesEnabled = true;
            bool isOverrideRollingOrderEnabled = true;
            bool isOverrideActiveStandbyNicsEnabled = true;
            bool isOverrideFailbackEnabled = true;
            HostNicTeamingPolicy additionalProperties = hostPortGroup.Spec.Policy.NicTeaming;
            // A null teaming section in the port group's own spec leaves every flag true. When the
            // section exists, each flag is true only where that property is null there. For
            // example, a spec that sets only NotifySwitches gives a false notify flag and leaves
            // the rest true.
            if (additionalProperties != null)
            {
               areAllOverridable = (additionalProperties.Policy == null);
               isOverrideFailoverDetectionPolicyEnabled = (additionalProperties.FailureCriteria == null);
               isOverrideNotifySwitchesEnabled = (additionalProperties.NotifySwitches == null);
               isOverrideRollingOrderEnabled = (additionalProperties.RollingOrder == null);
               isOverrideActiveStandbyNicsEnabled = (additionalProperties.NicOrder == null);
               // The failback flag is also computed from RollingOrder, so it always equals the
               // rolling-order flag.
               isOverrideFailbackEnabled = (additionalProperties.RollingOrder == null);
            }

            // A null NotifySwitches or CheckBeacon becomes false. Failback is the negation of
            // RollingOrder, and RollingOrder.Value throws when it is null. Like NicOrder and
            // FailureCriteria, the computed policy is expected to be fully filled in; any
            // resulting exception is converted in the catch.
            var policyImpl = new NicTeamingVirtualPortGroupPolicyImpl(
               _client,
               virtualPortGroup,
               virtualPortGroup.Key,
               virtualPortGroup.Uid,
               areAllOverridable,
               isOverrideFailoverDetectionPolicyEnabled,
               isOverrideNotifySwitchesEnabled,
               isOverrideRollingOrderEnabled,
               isOverrideActiveStandbyNicsEnabled,
               isOverrideFailbackEnabled,
               lbPolicy,
               beaconProbePolicy,
               nicTeamingPolicy.NotifySwitches == true,
               !nicTeamingPolicy.RollingOrder.Value,
               nicTeamingPolicy.NicOrder.ActiveNic,
               nicTeamingPolicy.NicOrder.StandbyNic,
               standByNicList,
               nicTeamingPolicy.FailureCriteria.CheckBeacon == true,
               apiVss.VMHostId,
               nicTeamingPolicy);
            return policyImpl;
         }
         catch (Exception rawException)
         {
            // Every exception from the try, including the InvalidArgument thrown above, goes
            // through ConvertRawServerException.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_Error", VimException.ErrorCategory.NotSpecified, rawException);
         }
      }

      /// <summary>
      /// Has no try/catch, so lookup and update failures reach the caller unconverted. The optional
      /// settings and NIC lists are handed to ApplyNewSettings unchanged.
      /// </summary>
      public NicTeamingPolicyInterop SetNicTeamingVirtualSwitchPolicy(
         NicTeamingVirtualSwitchPolicyInterop policy,
         LoadBalancingPolicy? balancingPolicy,
         NetworkFailoverDetectionPolicy? failoverDetectionPolicy,
         int? beaconInterval,
         bool? notifySwitches,
         bool? failbackEnabled,
         IList<PhysicalNicInterop> makeNicActive,
         IList<PhysicalNicInterop> makeNicStandby,
         IList<PhysicalNicInterop> makeNicUnused)
      {
         VMHostInterop vmHost = null;
         // An Impl policy already knows its host id, so only that host is queried. The result is
         // used only when exactly one host comes back.
         if (policy is NicTeamingVirtualSwitchPolicyImpl)
         {
            List<VMHostInterop> hostList = _client.InventoryService.GetVMHost(new String[] { policy.VmHostId },
                                                                      null, null, true, null, null, null, null, null);
            if ((hostList != null) && (hostList.Count == 1))
            {
               vmHost = hostList[0];
            }
         }
         else
         {
            //Get all hosts and get the right one
            List<VMHostInterop> hostList = _client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null);
            // Takes the first host that has a switch whose Key equals VirtualSwitchId. Clearing
            // found at a match also ends the outer loop.
            foreach (VMHostInterop host in hostList)
            {
               bool found = true;
               foreach (VirtualSwitchInterop vswitch in GetVirtualSwitch(host))
               {
                  if (vswitch.Key == policy.VirtualSwitchId)
                  {
                     vmHost = host;
                     found = false;
                     break;
                  }
               }
               if (!found)
               {
                  break;
               }
            }
         }

         // Both lookup paths end here when no host was found, so they fail with the same
         // host-not-found error.
         if (vmHost == null)
         {
            throw new InvalidArgument("Client20_VirtualNetworkServiceImpl_HostNotFound",
                                            VimException.ErrorCategory.NotFound,
                                            Impl.Resources.Strings.Client20_VirtualNetworkServiceImpl_HostNotFound,
                                            VimException.VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);
         }

         // The raw switch is looked up again by key on the chosen host. Its Spec object is then
         // changed in place and sent back as the update.
         var rawSwitch =
            Array.Find(GetHostVirtualSwitchList(vmHost.Id),
                       item => (item.Key == policy.VirtualSwitchId));
         if (rawSwitch == null)
         {
            throw new VimException.VimException(
              "Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualSwitchPolicy_SwitchNotFound",
              VimException.ErrorCategory.NotFound,
              Impl.Resources.Strings.Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualSwitchPolicy_SwitchNotFound, VimException.VimExceptionSeverity.Error,
              null, null, null, _client.ConnectionId);
         }
         // Apply new policy settings
         var spec = rawSwitch.Spec;
         var networkSystemRef = GetNetworkSystemRefByHostId(vmHost.Id);
         // The switch interop is read again by name for two reasons: to give ApplyNewSettings its
         // current NIC list, and to act as the source for the returned, refreshed policy.
         VirtualSwitchInterop virtualSwitch = GetVirtualSwitch(networkSystemRef, rawSwitch.Name);
         ApplyNewSettings(spec, virtualSwitch.Nic, balancingPolicy,
                          failoverDetectionPolicy, beaconInterval,
                          notifySwitches, failbackEnabled, makeNicActive,
                          makeNicStandby, makeNicUnused);

         // Submit update
         HostNetworkSystem networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);
         // The update is addressed by the switch name, and the result is read back through the
         // switch overload of GetNicTeamingPolicy.
         networkSystem.UpdateVirtualSwitch(rawSwitch.Name, spec);
         return GetNicTeamingPolicy(virtualSwitch);
      }

      /// <summary>
      /// Adds the inherit* flags to the switch variant's settings. VimException instances pass
      /// through unchanged, while any other failure is converted under the SetNicTeamingPolicy
      /// error id.
      /// </summary>
      public NicTeamingPolicyInterop SetNicTeamingVirtualPortGroupPolicy(
         NicTeamingVirtualPortGroupPolicyInterop policy,
         LoadBalancingPolicy? balancingPolicy,
         NetworkFailoverDetectionPolicy? failoverDetectionPolicy,
         bool? notifySwitches,
         bool? failbackEnabled,
         IList<PhysicalNicInterop> makeNicActive,
         IList<PhysicalNicInterop> makeNicStandby,
         IList<PhysicalNicInterop> makeNicUnused,
         bool? inheritFailback,
         bool? inheritFailoverOrder,
         bool? inheritLoadBalancingPolicy,
         bool? inheritNetworkFailoverDetectionPolicy,
         bool? inheritNotifySwitches)
      {
         try
         {
            VMHostInterop vmHost = null;
            // Host resolution works as in the switch setter: the stored host id for Impl policies,
            // otherwise the first host that has a port group with a matching Key.
            if (policy is NicTeamingVirtualPortGroupPolicyImpl)
            {
               List<VMHostInterop> hostList = _client.InventoryService.GetVMHost(new String[] { policy.VmHostId },
                                                                         null, null, true, null, null, null, null, null);
               if ((hostList != null) && (hostList.Count == 1))
               {
                  vmHost = hostList[0];
               }
            }
            else
            {
               //Get all hosts and get the right one
               List<VMHostInterop> hostList = _client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null);
               foreach (VMHostInterop host in hostList)
               {
                  bool found = true;
                  foreach (VirtualPortGroupInterop vPortGroup in GetVirtualPortGroup(host))
                  {
                     if (vPortGroup.Key == policy.VirtualPortGroupId)
                     {
                        vmHost = host;
                        found = false;
                        break;
                     }
                  }
                  if (!found)
                  {
                     break;
                  }
               }
            }

            if (vmHost == null)
            {
               throw new InvalidArgument("Client20_VirtualNetworkServiceImpl_HostNotFound",
                                               VimException.ErrorCategory.NotFound,
                                               Impl.Resources.Strings.Client20_VirtualNetworkServiceImpl_HostNotFound,
                                               VimException.VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);
            }

            HostPortGroupSpec spec = null;
            HostNetworkPolicy networkPolicy = null;
            VirtualPortGroupInterop virtualPortGroup = null;
            // Here the raw port group is matched by key only, on the resolved host.
            var portGroup =
               Array.Find(GetHostPortGroupList(vmHost.Id), item => (item.Key == policy.VirtualPortGroupId));
            if (portGroup != null)
            {
               spec = portGroup.Spec;
               networkPolicy = portGroup.ComputedPolicy;
               // The interop port group is fetched again from its switch, network system, host and
               // name, and the first result is taken. An empty result makes the indexer throw, and
               // the catch converts that exception.
               virtualPortGroup = CommonUtil.CollectStreamToArray(
                  GetVirtualPortGroup(portGroup.Vswitch,
                                      GetNetworkSystemIdByHostId(vmHost.Id),
                                      vmHost.Id, portGroup.Spec.Name))[0];
            }
            else
            {
               // The missing port group's id is passed both as the target object and as the
               // message argument.
               throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualPortGroupPolicy_MissingPortGroup",
                  VimException.ErrorCategory.NotFound,
                  policy.VirtualPortGroupId,
                  null,
                  typeof(VimException.VimException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  policy.VirtualPortGroupId);
            }

            // The port group's spec is changed in place. The computed policy is passed along as
            // the current effective values next to the requested overrides and inherit flags.
            ApplyNewSettings(spec, networkPolicy, balancingPolicy,
                             failoverDetectionPolicy, notifySwitches,
                             failbackEnabled, makeNicActive, makeNicStandby,
                             makeNicUnused, inheritFailback, inheritFailoverOrder,
                             inheritLoadBalancingPolicy,
                             inheritNetworkFailoverDetectionPolicy, inheritNotifySwitches);
            // Submit update
            HostNetworkSystem networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, GetNetworkSystemRefByHostId(vmHost.Id));
            // The update is addressed by spec.Name, the existing port group name read from the
            // server.
            networkSystem.UpdatePortGroup(spec.Name, spec);
            return GetNicTeamingPolicy(virtualPortGroup);
         }
         catch (VimException.VimException)
         {
            // This keeps already-shaped errors, such as host-not-found, from being wrapped a
            // second time.
            throw;
         }
         catch (Exception rawEx)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VirtualNetworkServiceImpl_SetNicTeamingPolicy_Error",
               VimException.ErrorCategory.NotSpecified, rawEx);
         }
      }


      /// <summary>
      /// Reads the switch again from the server by its host and name before building the result. A
      /// null flag in the switch spec's security policy is reported as false.
      /// </summary>
      public VirtualSwitchSecurityPolicyInterop GetSecurityPolicy(VirtualSwitchInterop virtualSwitch)
      {
         if (virtualSwitch == null)
         {
            throw new ArgumentNullException("virtualSwitch");
         }

         try
         {
            var vswitchName = virtualSwitch.Name;
            // Reassigning the parameter means everything below works on the freshly read switch,
            // not on the caller's object.
            virtualSwitch = GetVirtualSwitch(
               GetNetworkSystemRefByHostId(virtualSwitch.VMHost.Id), vswitchName);

            if (virtualSwitch == null)
            {
               throw new NotFound("Client20_VirtualNetworkServiceImpl_GetSecurityPolicySwitch_SwitchDoesNotExist", VimException.ErrorCategory.NotFound, string.Format("Virtual switch '{0}' does not exist.", vswitchName), VimException.VimExceptionSeverity.Error, null, null, null, _client.ConnectionId, null, null);
            }

            // ExtensionData must hold a HostVirtualSwitch. A failed cast is converted in the
            // catch, like the NotFound thrown above.
            var vswitch = (HostVirtualSwitch)virtualSwitch.ExtensionData;

            var policy = vswitch.Spec.Policy.Security;

            return new VirtualSwitchSecurityPolicyImpl(_client,
               policy,
               policy.AllowPromiscuous ?? false,
               policy.ForgedTransmits ?? false,
               policy.MacChanges ?? false,
               virtualSwitch);
         }
         catch (Exception rawEx)
         {
            throw _client.ErrorService.ConvertRawServerException(
              "Client20_VirtualNetworkServiceImpl_GetSecurityPolicySwitch_Error", VimException.ErrorCategory.NotSpecified, rawEx);
         }
      }

      /// <summary>
      /// Reads the port group again by Uid. The effective values come from the computed policy, and
      /// the three inherit flags come from the port group's own spec.
      /// </summary>
      public VirtualPortGroupSecurityPolicyInterop GetSecurityPolicy(VirtualPortGroupInterop virtualPortGroup)
      {
         if (virtualPortGroup == null)
         {
            throw new ArgumentNullException("virtualPortGroup");
         }

         try
         {
            var vPortGroupName = virtualPortGroup.Name;
            virtualPortGroup = GetVirtualPortGroup(virtualPortGroup.Uid);

            if (virtualPortGroup == null)
            {
               throw new NotFound("Client20_VirtualNetworkServiceImpl_GetSecurityPolicyPortGroup_PortGroupDoesNotExist", VimException.ErrorCategory.NotFound, string.Format("Virtual PortGroup '{0}' does not exist.", vPortGroupName), VimException.VimExceptionSeverity.Error, null, null, null, _client.ConnectionId, null, null);
            }

            var vPortGroup = (HostPortGroup)virtualPortGroup.ExtensionData;

            // A port group with no security section of its own gets an empty policy, so all three
            // inherit flags come out true.
            var policy = vPortGroup.Spec.Policy.Security ?? new HostNetworkSecurityPolicy();
            var computedPolicy = vPortGroup.ComputedPolicy.Security;

            // Each inherit flag is true when the spec leaves that value unset. For example, a spec
            // that sets only AllowPromiscuous gives false for the promiscuous flag and true for
            // forged transmits and MAC changes.
            return new VirtualPortgroupSecurityPolicyImpl(_client,
               policy,
               computedPolicy.AllowPromiscuous ?? false,
               computedPolicy.ForgedTransmits ?? false,
               computedPolicy.MacChanges ?? false,
               !policy.AllowPromiscuous.HasValue,
               !policy.ForgedTransmits.HasValue,
               !policy.MacChanges.HasValue,
               virtualPortGroup);
         }
         catch (Exception rawEx)
         {
            // Every failure, including the NotFound thrown above, is reported under the
            // GetSecurityPolicyPortGroup error id.
            throw _client.ErrorService.ConvertRawServerException(
            "Client20_VirtualNetworkServiceImpl_GetSecurityPolicyPortGroup_Error", VimException.ErrorCategory.NotSpecified, rawEx);
         }
      }
      #endregion
   }
}
