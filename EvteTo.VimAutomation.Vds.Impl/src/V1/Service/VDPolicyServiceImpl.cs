/*
 * Reads and changes the port policies of distributed switches, port groups and ports. Each Get
 * wraps an owner's current port setting, taken from VDHelper.GetSetting, in a policy object of the
 * requested kind. Each Set builds a fresh EvteToDVSPortSetting holding only the parts its
 * arguments name, applies it through VDHelper.ApplySetting, reloads the owner from the server and
 * wraps the new setting in the same policy kind. For each value, a nullable value and an
 * "inherited" flag decide whether the value is set, handed back to the parent or left out. Port
 * group override flags and VLAN settings follow their own paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using SecurityPolicy = EvteTo.VimAutomation.Vds.Types.V1.Policy.SecurityPolicy;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.Vds.Impl.V1.Service
{
   /// <summary>
   /// The policies of switches (their default port setting), port groups (their default port setting) and ports
   /// (their own setting). A Set method sends only the changed part of the setting and returns the policy read
   /// again.
   /// </summary>
   public class VDPolicyServiceImpl : VDPolicyService
   {
      /// <summary>
      /// The connection that every apply, reload and task wait goes through.
      /// </summary>
      private readonly VDClientImpl _client;

      public VDPolicyServiceImpl(VDClientImpl client)
      {
         _client = client;
      }

      #region Get

      /// <summary>
      /// The cast through object lets one factory returning VDPolicyImpl serve the switch, port
      /// group and port policy interfaces; an impl that does not implement T throws
      /// InvalidCastException. ToList reads every owner's setting now instead of when the result is
      /// enumerated.
      /// </summary>
      private IEnumerable<T> Get<T>(IEnumerable<VDObjectImplBase> owners, Func<VDObjectImplBase, Vim.DVPortSetting, VDPolicyImpl> create)
      {
         return owners.Select(o => (T)(object)create(o, VDHelper.GetSetting(o))).ToList();
      }

      /// <summary>
      /// The three overloads of each policy differ only in the owner array type and in the
      /// interface the result is cast to; every owner must be a VDObjectImplBase, or Cast throws.
      /// </summary>
      public IEnumerable<VDSwitchPolicy> GetVDBlockedPolicy(VDSwitchInterop[] switches) { return Get<VDSwitchPolicy>(switches.Cast<VDObjectImplBase>(), (o, s) => new BlockedPolicyImpl(o, s)); }
      public IEnumerable<VDPortgroupPolicy> GetVDBlockedPolicy(VDPortgroupInterop[] portgroups) { return Get<VDPortgroupPolicy>(portgroups.Cast<VDObjectImplBase>(), (o, s) => new BlockedPolicyImpl(o, s)); }
      public IEnumerable<VDPortPolicy> GetVDBlockedPolicy(VDPortInterop[] ports) { return Get<VDPortPolicy>(ports.Cast<VDObjectImplBase>(), (o, s) => new BlockedPolicyImpl(o, s)); }

      public IEnumerable<VDSwitchPolicy> GetVDSecurityPolicy(VDSwitchInterop[] switches) { return Get<VDSwitchPolicy>(switches.Cast<VDObjectImplBase>(), (o, s) => new SecurityPolicyImpl(o, s)); }
      public IEnumerable<VDPortgroupPolicy> GetVDSecurityPolicy(VDPortgroupInterop[] portgroups) { return Get<VDPortgroupPolicy>(portgroups.Cast<VDObjectImplBase>(), (o, s) => new SecurityPolicyImpl(o, s)); }
      public IEnumerable<VDPortPolicy> GetVDSecurityPolicy(VDPortInterop[] ports) { return Get<VDPortPolicy>(ports.Cast<VDObjectImplBase>(), (o, s) => new SecurityPolicyImpl(o, s)); }

      /// <summary>
      /// The direction is handed to each policy object, and the Set path uses the same value to
      /// choose between the in and out shaping of the setting.
      /// </summary>
      public IEnumerable<VDSwitchPolicy> GetVDTrafficShapingPolicyPolicy(VDSwitchInterop[] switches, TrafficDirection direction) { return Get<VDSwitchPolicy>(switches.Cast<VDObjectImplBase>(), (o, s) => new TrafficShapingPolicyImpl(o, s, direction)); }
      public IEnumerable<VDPortgroupPolicy> GetVDTrafficShapingPolicyPolicy(VDPortgroupInterop[] portgroups, TrafficDirection direction) { return Get<VDPortgroupPolicy>(portgroups.Cast<VDObjectImplBase>(), (o, s) => new TrafficShapingPolicyImpl(o, s, direction)); }
      public IEnumerable<VDPortPolicy> GetVDTrafficShapingPolicyPolicy(VDPortInterop[] ports, TrafficDirection direction) { return Get<VDPortPolicy>(ports.Cast<VDObjectImplBase>(), (o, s) => new TrafficShapingPolicyImpl(o, s, direction)); }

      public IEnumerable<VDSwitchPolicy> GetVDUplinkLacpPolicy(VDSwitchInterop[] switches) { return Get<VDSwitchPolicy>(switches.Cast<VDObjectImplBase>(), (o, s) => new UplinkLacpPolicyImpl(o, s)); }
      public IEnumerable<VDPortgroupPolicy> GetVDUplinkLacpPolicy(VDPortgroupInterop[] portgroups) { return Get<VDPortgroupPolicy>(portgroups.Cast<VDObjectImplBase>(), (o, s) => new UplinkLacpPolicyImpl(o, s)); }
      public IEnumerable<VDPortPolicy> GetVDUplinkLacpPolicy(VDPortInterop[] ports) { return Get<VDPortPolicy>(ports.Cast<VDObjectImplBase>(), (o, s) => new UplinkLacpPolicyImpl(o, s)); }

      public IEnumerable<VDSwitchPolicy> GetVDSwitchUplinkTeamingPolicy(VDSwitchInterop[] vdSwitch) { return Get<VDSwitchPolicy>(vdSwitch.Cast<VDObjectImplBase>(), (o, s) => new UplinkTeamingPolicyImpl(o, s)); }
      public IEnumerable<VDPortgroupPolicy> GetVDPortgroupUplinkTeamingPolicy(VDPortgroupInterop[] portgroup) { return Get<VDPortgroupPolicy>(portgroup.Cast<VDObjectImplBase>(), (o, s) => new UplinkTeamingPolicyImpl(o, s)); }
      public IEnumerable<VDPortPolicy> GetVDPortUplinkTeamingPolicy(VDPortInterop[] port) { return Get<VDPortPolicy>(port.Cast<VDObjectImplBase>(), (o, s) => new UplinkTeamingPolicyImpl(o, s)); }

      /// <summary>
      /// The override flags belong to the port group's own config rather than to a port setting, so
      /// this policy is built from the port group alone.
      /// </summary>
      public IEnumerable<VDPortgroupPolicy> GetVDPortgroupOverridePolicy(VDPortgroupInterop[] portgroups)
      {
         return portgroups.Cast<VDPortgroupImpl>().Select(pg => (VDPortgroupPolicy)new PortgroupOverridePolicyImpl(pg)).ToList();
      }

      #endregion

      #region Set

      /// <summary>
      /// change fills the empty setting and returns whether anything should be sent; when it
      /// returns false no call is made, yet the owner is still reloaded. Only the blocked policy
      /// can return false here, when Bool gives null; the other Set methods return true even when
      /// each of their sub-policies is null.
      /// </summary>
      private T Set<T>(object policy, Func<Vim.EvteToDVSPortSetting, VDPolicyImpl, bool> change, Func<VDObjectImplBase, Vim.DVPortSetting, VDPolicyImpl> reread)
      {
         var impl = (VDPolicyImpl)policy;
         var setting = new Vim.EvteToDVSPortSetting();
         if (change(setting, impl))
         {
            VDHelper.ApplySetting(_client, impl.Owner, setting);
         }
         // Reloading gives the reread policy fresh data from the server, not the setting the
         // passed policy was built from.
         var owner = Reload(impl.Owner);
         return (T)(object)reread(owner, VDHelper.GetSetting(owner));
      }

      /// <summary>
      /// Switches and port groups are fetched again by MoRef. A port is fetched from its switch by
      /// key, and when the switch returns no port the old object is returned unchanged.
      /// </summary>
      private VDObjectImplBase Reload(VDObjectImplBase owner)
      {
         var sw = owner as VDSwitchImpl;
         if (sw != null) return VDHelper.GetSwitch(_client, sw.MoRef);
         var pg = owner as VDPortgroupImpl;
         if (pg != null) return VDHelper.GetPortgroup(_client, pg.MoRef);
         var port = (VDPortImpl)owner;
         var updated = port.SwitchImpl.View.FetchDVPorts(new Vim.DistributedVirtualSwitchPortCriteria { PortKey = new[] { port.Key } });
         return updated != null && updated.Length > 0 ? new VDPortImpl(_client, port.SwitchImpl, updated[0]) : port;
      }

      /// <summary>
      /// A value given sets the value (not inherited); inherited true sends only the inherited flag, handing control
      /// back to the parent.
      /// </summary>
      private static T Policy<T>(bool? inherited, Func<T> withValue, bool hasValue) where T : Vim.InheritablePolicy, new()
      {
         // Inherited true wins over any value. Otherwise a value is sent with Inherited = false,
         // and with no value null leaves that part out of the setting. Example: Bool(true, null)
         // gives Value true and Inherited false; Bool(true, true) gives only Inherited true;
         // Bool(null, false) gives null.
         if (inherited == true) return new T { Inherited = true };
         return hasValue ? withValue() : null;
      }

      private static Vim.BoolPolicy Bool(bool? value, bool? inherited)
      {
         return Policy(inherited, () => new Vim.BoolPolicy { Value = value, Inherited = false }, value.HasValue);
      }

      private static Vim.LongPolicy Long(long? value, bool? inherited)
      {
         return Policy(inherited, () => new Vim.LongPolicy { Value = value, Inherited = false }, value.HasValue);
      }

      private static Vim.StringPolicy String(string value, bool? inherited)
      {
         // For strings a value counts as given when it is non-null, so an empty string is still
         // sent.
         return Policy(inherited, () => new Vim.StringPolicy { Value = value, Inherited = false }, value != null);
      }

      public BlockedPolicy SetVDBlockedPolicy(BlockedPolicy blockedPolicy, bool? blocked, bool? blockedInherited)
      {
         // The assignment stores the policy and tests it against null, so SetVDBlockedPolicy(p,
         // null, null) sends nothing and only rereads the policy.
         return Set<BlockedPolicy>(blockedPolicy, (s, p) => (s.Blocked = Bool(blocked, blockedInherited)) != null, (o, s) => new BlockedPolicyImpl(o, s));
      }

      public SecurityPolicy SetVDSecurityPolicy(SecurityPolicy securityPolicy, bool? allowPromiscuous, bool? allowPromiscuousInherited, bool? forgedTransmits,
         bool? forgedTransmitsInherited, bool? macChanges, bool? macChangesInherited)
      {
         return Set<SecurityPolicy>(securityPolicy, (s, p) =>
         {
            // The three flags travel in one DVSSecurityPolicy; a flag with neither value nor
            // inherited flag stays null inside it.
            s.SecurityPolicy = new Vim.DVSSecurityPolicy
            {
               AllowPromiscuous = Bool(allowPromiscuous, allowPromiscuousInherited),
               ForgedTransmits = Bool(forgedTransmits, forgedTransmitsInherited),
               MacChanges = Bool(macChanges, macChangesInherited)
            };
            return true;
         }, (o, s) => new SecurityPolicyImpl(o, s));
      }

      public TrafficShapingPolicy SetVDTrafficShapingPolicy(TrafficShapingPolicy trafficShapingPolicy, bool? enabled, bool? enabledInherited,
         long? averageBandwidth, bool? averageBandwidthInherited, long? burstSize, bool? burstSizeInherited, long? peakBandwidth, bool? peakBandwidthInherited)
      {
         // The direction is read once from the given policy and used both to choose the field
         // written and to build the reread policy, so the result shows the same direction that was
         // changed.
         var direction = trafficShapingPolicy.Direction;
         return Set<TrafficShapingPolicy>(trafficShapingPolicy, (s, p) =>
         {
            var shaping = new Vim.DVSTrafficShapingPolicy
            {
               Enabled = Bool(enabled, enabledInherited),
               AverageBandwidth = Long(averageBandwidth, averageBandwidthInherited),
               BurstSize = Long(burstSize, burstSizeInherited),
               PeakBandwidth = Long(peakBandwidth, peakBandwidthInherited)
            };
            if (direction == TrafficDirection.In) s.InShapingPolicy = shaping; else s.OutShapingPolicy = shaping;
            return true;
         }, (o, s) => new TrafficShapingPolicyImpl(o, s, direction));
      }

      public UplinkLacpPolicy SetVDUplinkLacpPolicy(UplinkLacpPolicy uplinkLacpPolicy, bool? enabled, bool? enabledInherited, UplinkLacpMode? uplinkLacpMode, bool? modeInherited)
      {
         return Set<UplinkLacpPolicy>(uplinkLacpPolicy, (s, p) =>
         {
            // The mode is sent as the lower-case name of the enum member; with no mode and no
            // inherited flag, Mode stays null.
            s.LacpPolicy = new Vim.EvteToUplinkLacpPolicy
            {
               Enable = Bool(enabled, enabledInherited),
               Mode = String(uplinkLacpMode.HasValue ? uplinkLacpMode.Value.ToString().ToLowerInvariant() : null, modeInherited)
            };
            return true;
         }, (o, s) => new UplinkLacpPolicyImpl(o, s));
      }

      public UplinkTeamingPolicy SetVDUplinkTeamingPolicy(UplinkTeamingPolicy policy, bool? failBack, bool? failBackInherited,
         NetworkFailoverDetectionPolicy? failoverDetectionPolicy, bool? failoverDetectionPolicyInherited, LoadBalancingPolicy? loadBalancingPolicy,
         bool? loadBalancingPolicyInherited, bool? notifySwitches, bool? notifySwitchesInherited, string[] activeUplinkPort, string[] standbyUplinkPort,
         string[] unusedUplinkPort, bool? uplinkPortOrderInherited)
      {
         return Set<UplinkTeamingPolicy>(policy, (s, p) =>
         {
            // The current uplink lists come from the policy passed in, that is from what the
            // caller last read, not from a new read of the server.
            var current = (UplinkTeamingPolicy)p;
            Vim.EvteToUplinkPortOrderPolicy order = null;
            if (uplinkPortOrderInherited == true)
            {
               order = new Vim.EvteToUplinkPortOrderPolicy { Inherited = true };
            }
            else if (activeUplinkPort != null || standbyUplinkPort != null || unusedUplinkPort != null)
            {
               // A port named in one list leaves the lists it was in; ports in no list are unused.
               var moved = (activeUplinkPort ?? new string[0]).Concat(standbyUplinkPort ?? new string[0]).Concat(unusedUplinkPort ?? new string[0]).ToList();
               // Example: current active [u1, u2] and standby [u3], with only standby [u1] given.
               // moved is [u1], active keeps [u2], standby becomes [u1], and u3, now in neither
               // list, becomes unused.
               order = new Vim.EvteToUplinkPortOrderPolicy
               {
                  Inherited = false,
                  ActiveUplinkPort = activeUplinkPort ?? (current.ActiveUplinkPort ?? new string[0]).Where(u => !moved.Contains(u)).ToArray(),
                  StandbyUplinkPort = standbyUplinkPort ?? (current.StandbyUplinkPort ?? new string[0]).Where(u => !moved.Contains(u)).ToArray()
               };
            }
            Vim.DVSFailureCriteria criteria = null;
            // Failure criteria are sent only when a detection policy or its inherited flag is
            // given; BeaconProbing maps to CheckBeacon true and any other value to false.
            if (failoverDetectionPolicyInherited == true || failoverDetectionPolicy.HasValue)
            {
               criteria = new Vim.DVSFailureCriteria
               {
                  CheckBeacon = Bool(failoverDetectionPolicy.HasValue ? failoverDetectionPolicy.Value == NetworkFailoverDetectionPolicy.BeaconProbing : (bool?)null, failoverDetectionPolicyInherited)
               };
            }
            // failBack is sent inverted as RollingOrder, so failBack true gives RollingOrder
            // false. The load-balancing value goes through UplinkTeamingPolicyImpl.ToWire before
            // it is sent.
            s.UplinkTeamingPolicy = new Vim.EvteToUplinkPortTeamingPolicy
            {
               Policy = String(loadBalancingPolicy.HasValue ? UplinkTeamingPolicyImpl.ToWire(loadBalancingPolicy.Value) : null, loadBalancingPolicyInherited),
               RollingOrder = Bool(failBack.HasValue ? !failBack.Value : (bool?)null, failBackInherited),
               NotifySwitches = Bool(notifySwitches, notifySwitchesInherited),
               FailureCriteria = criteria,
               UplinkPortOrder = order
            };
            return true;
         }, (o, s) => new UplinkTeamingPolicyImpl(o, s));
      }

      public VDPortgroupOverridePolicy SetVDPortgroupOverridePolicy(VDPortgroupOverridePolicy policy, bool? blockOverrideAllowed, bool? securityOverrideAllowed,
         bool? trafficShapingOverrideAllowed, bool? uplinkTeamingOverrideAllowed, bool? vlanOverrideAllowed, bool? resetPortConfigAtDisconnect)
      {
         // The override flags are sent as one whole EvteToDVSPortgroupPolicy. Each flag not given
         // keeps the value of the passed policy object, and the two flags this method does not
         // take are copied from the port group's current config.
         var pg = (VDPortgroupImpl)((PortgroupOverridePolicyImpl)policy).Owner;
         try
         {
            // Refreshing the view first supplies the current config, whose ConfigVersion goes into
            // the reconfigure spec along with the new policy.
            pg.View.UpdateViewData(VDHelper.PortgroupProperties);
            var current = pg.View.Config.Policy as Vim.EvteToDVSPortgroupPolicy ?? new Vim.EvteToDVSPortgroupPolicy();
            var updated = new Vim.EvteToDVSPortgroupPolicy
            {
               BlockOverrideAllowed = blockOverrideAllowed ?? policy.BlockOverrideAllowed,
               ShapingOverrideAllowed = trafficShapingOverrideAllowed ?? policy.TrafficShapingOverrideAllowed,
               VendorConfigOverrideAllowed = current.VendorConfigOverrideAllowed,
               LivePortMovingAllowed = current.LivePortMovingAllowed,
               PortConfigResetAtDisconnect = resetPortConfigAtDisconnect ?? policy.ResetPortConfigAtDisconnect,
               VlanOverrideAllowed = vlanOverrideAllowed ?? policy.VlanOverrideAllowed,
               UplinkTeamingOverrideAllowed = uplinkTeamingOverrideAllowed ?? policy.UplinkTeamingOverrideAllowed,
               SecurityPolicyOverrideAllowed = securityOverrideAllowed ?? policy.SecurityOverrideAllowed
            };
            // WaitForTask blocks until the reconfigure task ends; any failure in this block, the
            // refresh included, is rethrown as the error VDHelper.ServerError builds with this
            // message key.
            VDHelper.WaitForTask(_client, pg.View.ReconfigureDVPortgroup_Task(new Vim.DVPortgroupConfigSpec { ConfigVersion = pg.View.Config.ConfigVersion, Policy = updated }));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDPolicyServiceImpl_SetVDPortgroupOverridePolicy", ex);
         }
         // The result is built from the port group fetched again by MoRef, so it shows the flags
         // as the server now holds them.
         return new PortgroupOverridePolicyImpl(VDHelper.GetPortgroup(_client, pg.MoRef));
      }

      #endregion

      #region VLAN

      /// <summary>
      /// The three VLAN overloads share SetVlan and cast the reloaded owner back to the type they
      /// were given.
      /// </summary>
      public VDSwitchInterop SetVDSwitchVlanConfiguration(VDSwitchInterop vdSwitch, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId)
      {
         return (VDSwitchInterop)SetVlan((VDObjectImplBase)vdSwitch, disableVlan, vlanId, vlanTrunkRange, privateVlanId);
      }

      public VDPortgroupInterop SetVDPortgroupVlanConfiguration(VDPortgroupInterop portgroup, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId)
      {
         return (VDPortgroupInterop)SetVlan((VDObjectImplBase)portgroup, disableVlan, vlanId, vlanTrunkRange, privateVlanId);
      }

      public VDPortInterop SetVDPortVlanConfiguration(VDPortInterop port, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId)
      {
         return (VDPortInterop)SetVlan((VDObjectImplBase)port, disableVlan, vlanId, vlanTrunkRange, privateVlanId);
      }

      private VDObjectImplBase SetVlan(VDObjectImplBase owner, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId)
      {
         // When ToVlanSpec returns null nothing is applied, but the owner is still reloaded and
         // returned.
         var vlan = VDHelper.ToVlanSpec(disableVlan, vlanId, vlanTrunkRange, privateVlanId);
         if (vlan != null)
         {
            VDHelper.ApplySetting(_client, owner, new Vim.EvteToDVSPortSetting { Vlan = vlan });
         }
         return Reload(owner);
      }

      #endregion
   }
}
