using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using SecurityPolicy = EvteTo.VimAutomation.Vds.Types.V1.Policy.SecurityPolicy;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   /// <summary>
   /// Provides methods for managing policies.
   /// </summary>
   public interface VDPolicyService
   {
      #region Get Methods

      /// <summary>
      /// Retrieves one or more blocked policies, associated with one or more distributed switches.
      /// </summary>
      /// <param name="switches">An array that represents one or more VDSwitch items.</param>     
      /// <returns>One or more blocked policies.</returns>
      IEnumerable<VDSwitchPolicy> GetVDBlockedPolicy(VDSwitchInterop[] switches);

      /// <summary>
      /// Retrieves one or more blocked policies, 
      /// associated with one or more distributed port groups.
      /// </summary>
      /// <param name="portgroups">One or more VDPortgroup items.</param>     
      /// <returns>One or more blocked policies 
      /// associated with one or more distributed port groups.</returns>
      IEnumerable<VDPortgroupPolicy> GetVDBlockedPolicy(VDPortgroupInterop[] portgroups);

      /// <summary>
      /// Retrieves one or more blocked policies, 
      /// associated with one or more ports.
      /// </summary>
      /// <param name="ports">One or more VDPort objects.</param>
      /// <returns>One or more blocked policies,
      /// associated with one or more VDPort objects.</returns>
      IEnumerable<VDPortPolicy> GetVDBlockedPolicy(VDPortInterop[] ports);

      /// <summary>
      /// Configures a new vlan, private vlan or vlan range 
      /// configuration in a distrubuted switch.
      /// </summary>
      /// <param name="vdSwitch">The distributed swtich that 
      /// will have its vlan configuration changed.</param>
      /// <param name="disableVlan">If set to true the vlan 
      /// configuration in the distributed switch will be disabled.</param>
      /// <param name="vlanId">Selects a single vlan identifier 
      /// which will be used by the distributed switch. 
      /// Note that only one vlan configuration can be active at a time.</param>
      /// <param name="vlanTrunkRange">Selects a range of vlan 
      /// that the distributed switch will use.</param>
      /// <param name="privateVlanId">Selects a private vlan 
      /// that the distributed switch will use.</param>
      /// <returns>The modified distributed switch vlan configuration.</returns>
      VDSwitchInterop SetVDSwitchVlanConfiguration(VDSwitchInterop vdSwitch, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId);
      
      /// <summary>
      /// Configures a new vlan, private vlan or vlan range 
      /// configuration in a distrubuted port group.
      /// </summary>
      /// <param name="vdPortgroup">The distributed port group that 
      /// will have its vlan configuration changed.</param>
      /// <param name="disableVlan">If set to true the vlan 
      /// configuration in the distributed port group will be disabled.</param>
      /// <param name="vlanId">Selects a single vlan identifier 
      /// which will be used by the distributed port group. 
      /// Note that only one vlan configuration can be active at a time.</param>
      /// <param name="vlanTrunkRange">Selects a range of vlan 
      /// that the distributed port group will use.</param>
      /// <param name="privateVlanId">Selects a private vlan 
      /// that the distributed port group will use.</param>
      /// <returns>The modified distributed port group vlan configuration.</returns>
      VDPortgroupInterop SetVDPortgroupVlanConfiguration(VDPortgroupInterop vdPortgroup, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId);
      
      /// <summary>
      /// Configures a new vlan, private vlan or vlan range 
      /// configuration in a distrubuted port.
      /// </summary>
      /// <param name="vdPort">The distributed port to 
      /// have its vlan configuration changed.</param>
      /// <param name="disableVlan">If set to true the vlan 
      /// configuration in the distributed port will be disabled.</param>
      /// <param name="vlanId">Selects a single vlan identifier 
      /// which will be used by the distributed port. 
      /// Note that only one vlan configuration can be active at a time.</param>
      /// <param name="vlanTrunkRange">Selects a range of vlan 
      /// that the distributed port will use.</param>
      /// <param name="privateVlanId">Selects a private vlan 
      /// that the distributed port will use.</param>
      VDPortInterop SetVDPortVlanConfiguration(VDPortInterop vdPort, bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId);

      /// <summary>
      /// Changes the blocked policy on a distrbuted switch, distrbuted port group or ports.
      /// </summary>
      /// <param name="blockedPolicy">The initial blocked policy.</param>
      /// <param name="blocked">If set to true all the data
      /// ports will be blocked.</param>
      /// <param name="blockedInherited">If set to true all the data
      /// ports will be reset to default and the inherited from
      /// parent flag will be set on the object.</param>
      /// <returns>The new blocked policy though instance will not
      /// change to represent the new state of the object.</returns>
      BlockedPolicy SetVDBlockedPolicy(BlockedPolicy blockedPolicy, bool? blocked, bool? blockedInherited);

      /// <summary>
      /// Retrieves one or more distributed switch security policies.
      /// </summary>
      /// <param name="switches">One or more distributed switches.</param>
      /// <returns>One or more distributed switch security policies.</returns>
      IEnumerable<VDSwitchPolicy> GetVDSecurityPolicy(VDSwitchInterop[] switches);

      /// <summary>
      /// Retrieves one or more distributed port group security policies.
      /// </summary>
      /// <param name="portgroups">One or more distributed port groups.</param>
      /// <returns>One or more distributed port group security policies.</returns>
      IEnumerable<VDPortgroupPolicy> GetVDSecurityPolicy(VDPortgroupInterop[] portgroups);

      /// <summary>
      /// Retrieves one or more distributed port security policies.
      /// </summary>
      /// <param name="ports">One or more distributed ports.</param>
      /// <returns>One or more distributed port security policies.</returns>
      IEnumerable<VDPortPolicy> GetVDSecurityPolicy(VDPortInterop[] ports);
      
      /// <summary>
      /// Sets a security policy to a distributed switch, distributed port group or ports.
      /// </summary>
      /// <param name="securityPolicy">The initial security policy.</param>
      /// <param name="allowPromiscuous">Can disable or enable the promiscuous
      /// allow policy behaviour.</param>
      /// <param name="allowPromiscuousInherited">When true promiscuous
      /// allow policy behaviour will be restored to default and the object
      /// parent control will be restored.</param>
      /// <param name="forgedTransmits">Can disable or enable the forged
      /// transmits policy behaviour.</param>
      /// <param name="forgedTransmitsInherited">When true forged transmits
      /// policy behaviour will be restored to default and the object parent
      /// control will be restored.</param>
      /// <param name="macChanges">Can disable or enable the mac changes
      /// policy behaviour.</param>
      /// <param name="macChangesInherited">When true mac changes
      /// policy behaviour will be restored to default and the object
      /// parent control will be restored.</param>
      /// <returns>The new security policy though instance will not
      /// change to represent the new state of the object.</returns>
      SecurityPolicy SetVDSecurityPolicy(
         SecurityPolicy securityPolicy,
         bool? allowPromiscuous,
         bool? allowPromiscuousInherited,
         bool? forgedTransmits,
         bool? forgedTransmitsInherited,
         bool? macChanges,
         bool? macChangesInherited
         );

      /// <summary>
      /// Retrieves one ore more distributed switch traffic shaping policies.
      /// </summary>
      /// <param name="switches">The distributed switches that need to 
      /// retrieve their traffic shaping policy.</param>
      /// <param name="direction">The direction of traffic. Can be egress or ingress.</param>
      /// <returns>One or more distributed switch traffic shaping policies.</returns>
      IEnumerable<VDSwitchPolicy> GetVDTrafficShapingPolicyPolicy(VDSwitchInterop[] switches, TrafficDirection direction);

      /// <summary>
      /// Retrieves one ore more distributed port group traffic shaping policies.
      /// </summary>
      /// <param name="portgroups">The distributed port groups that need to retrieve
      /// their traffic shaping policies.</param>
      /// <param name="direction">The direction of traffic. Can be egress or ingress.</param>
      /// <returns>One or more distributed port group traffic shaping policies.</returns>
      IEnumerable<VDPortgroupPolicy> GetVDTrafficShapingPolicyPolicy(VDPortgroupInterop[] portgroups, TrafficDirection direction);

      /// <summary>
      /// Retrieves one ore more distributed port traffic shaping policies.
      /// </summary>
      /// <param name="ports">One or more distributed ports.</param>
      /// <param name="direction">The direction of traffic. Can be egress or ingress.</param>
      /// <returns>One or more distributed port traffic shaping policies.</returns>
      IEnumerable<VDPortPolicy> GetVDTrafficShapingPolicyPolicy(VDPortInterop[] ports, TrafficDirection direction);

      /// <summary>
      /// Changes the traffic shaping policy on a distrbuted switch, distrbuted port group or ports.
      /// </summary>
      /// <param name="trafficShapingPolicy">The initial traffic shaping policy.</param>
      /// <param name="enabled">Can disable or enable the traffic shaping policy behaviour.</param>
      /// <param name="enabledInherited">When true traffic shaping policy 
      /// behaviour will be restored to default and the object parent
      /// control will be restored.</param>
      /// <param name="averageBandwidth">Sets the Average Bandwidth (bits/sec)</param>
      /// <param name="averageBandwidthInherited">When true average
      /// bandwidth policy behaviour will be restored to default and the
      /// object parent control will be restored.</param>
      /// <param name="burstSize">Sets the Burst Size (KB)</param>
      /// <param name="burstSizeInherited">When true burst size policy 
      /// behaviour will be restored to default and the object parent
      /// control will be restored.</param>
      /// <param name="peakBandwidth">Sets the Peak Bandwidth (bits/sec)</param>
      /// <param name="peakBandwidthInherited">When true peak
      /// bandwidth policy behaviour will be restored to 
      /// default and the object parent control will be restored.</param>
      /// <returns>The new traffic shaping policy though instance will 
      /// not change to represent the new state of the object.</returns>
      TrafficShapingPolicy SetVDTrafficShapingPolicy(
         TrafficShapingPolicy trafficShapingPolicy,
         bool? enabled,
         bool? enabledInherited,
         long? averageBandwidth,
         bool? averageBandwidthInherited,
         long? burstSize,
         bool? burstSizeInherited,
         long? peakBandwidth,
         bool? peakBandwidthInherited
         );

      /// <summary>
      /// Retrieves one ore more distributed switches lacp policies enabled on uplink ports.
      /// </summary>
      /// <param name="switches">One or more distributed switches.</param>
      /// <returns>One or more distributed switches lacp policies enabled on uplink ports.</returns>
      IEnumerable<VDSwitchPolicy> GetVDUplinkLacpPolicy(VDSwitchInterop[] switches);

      /// <summary>
      /// Retrieves one ore more distributed port groups lacp policies enabled on uplink ports.
      /// </summary>
      /// <param name="portgroups">One or more distributed port groups.</param>
      /// <returns>One or more distributed port groups lacp policies enabled on uplink ports.</returns>
      IEnumerable<VDPortgroupPolicy> GetVDUplinkLacpPolicy(VDPortgroupInterop[] portgroups);

      /// <summary>
      /// Retrieves one ore more distributed ports lacp policies enabled on uplink ports.
      /// </summary>
      /// <param name="ports">One or more distributed ports.</param>
      /// <returns>One or more distributed ports lacp policies enabled on uplink ports.</returns>
      IEnumerable<VDPortPolicy> GetVDUplinkLacpPolicy(VDPortInterop[] ports);

      /// <summary>
      /// Changes the Link Aggregation Control Protocol (Lacp) policy on a distrbuted switch, distrbuted port group or ports.
      /// </summary>
      /// <param name="uplinkLacpPolicy">The initial uplink lacp policy.</param>
      /// <param name="enabled">Can disable or enable the LACP policy behaviour.</param>
      /// <param name="enabledInherited">When true network LACK policy 
      /// behaviour will be restored to default and the object parent
      /// control will be restored.</param>
      /// <param name="uplinkLacpMode">Sets the Mode (active or passive).
      /// Active ports initialize a link negotiation with their peer
      /// while passive only respond to link negotiations initiated by
      /// their peer.
      /// </param>
      /// <param name="modeInherited">When true uplink lacp mode 
      /// behaviour will be restored to default and the object parent
      /// control will be restored.</param>
      /// <returns>The new uplink lacp policy though instance will 
      /// not change to represent the new state of the object.</returns>
      UplinkLacpPolicy SetVDUplinkLacpPolicy(
         UplinkLacpPolicy uplinkLacpPolicy,
         bool? enabled,
         bool? enabledInherited,
         UplinkLacpMode? uplinkLacpMode,
         bool? modeInherited
         );

      /// <summary>
      /// Retrieves the override policies of the given port groups, which say which settings
      /// individual ports may override.
      /// </summary>
      IEnumerable<VDPortgroupPolicy> GetVDPortgroupOverridePolicy(VDPortgroupInterop[] portgroups);

      /// <summary>
      /// Each nullable flag left null keeps its current value. resetPortConfigAtDisconnect controls
      /// whether port-level overrides are discarded when a port disconnects. As with the other Set
      /// methods, the passed policy instance is not updated to the new state.
      /// </summary>
      VDPortgroupOverridePolicy SetVDPortgroupOverridePolicy(
         VDPortgroupOverridePolicy policy,
         bool? blockOverrideAllowed,
         bool? securityOverrideAllowed,
         bool? trafficShapingOverrideAllowed,
         bool? uplinkTeamingOverrideAllowed,
         bool? vlanOverrideAllowed,
         bool? resetPortConfigAtDisconnect
         );

      /// <summary>
      /// Retrieves one or more port group uplink policies.
      /// </summary>
      /// <param name="portgroup">One or more port groups.</param>
      /// <returns>One or more port group uplink policies.</returns>
      IEnumerable<VDPortgroupPolicy> GetVDPortgroupUplinkTeamingPolicy(
         VDPortgroupInterop[] portgroup);

      /// <summary>
      /// Retrieves one or more port uplink policies.
      /// </summary>
      /// <param name="port">One or more ports.</param>
      /// <returns>One or more port uplink policies.</returns>
      IEnumerable<VDPortPolicy> GetVDPortUplinkTeamingPolicy(
         VDPortInterop[] port);

      /// <summary>
      /// Retrieves one or more distributed switch uplink policies.
      /// </summary>
      /// <param name="vdSwitch">One or more distrubuted switches.</param>
      /// <returns>One or more distributed switch uplink policies.</returns>
      IEnumerable<VDSwitchPolicy> GetVDSwitchUplinkTeamingPolicy(
         VDSwitchInterop[] vdSwitch);

      /// <summary>
      /// Changes a distrbuted switch, distrbuted port group or ports uplink teaming policy.
      /// </summary>
      /// <param name="policy">A populated uplink teaming policy to be changed.</param>
      /// <param name="failBack">Enables or disables the fail back policy.</param>
      /// <param name="failBackInherited">Inherit control of the failback policy from parent.</param>
      /// <param name="failoverDetectionPolicy">Sets the failover detection policy.</param>
      /// <param name="failoverDetectionPolicyInherited">Inherit control of the failover detection policy from parent.</param>
      /// <param name="loadBalancingPolicy">Sets the load balancing policy e.g. virtual port id.</param>
      /// <param name="loadBalancingPolicyInherited">Inherit control of the load balancing policy from parent.</param>
      /// <param name="notifySwitches">Enables or disables notify switches policy.</param>
      /// <param name="notifySwitchesInherited">Inherit control of the notify switches policy from parent.</param>
      /// <param name="activeUplinkPort">Sets the active uplink port.</param>
      /// <param name="standbyUplinkPort">Sets the standby uplink port.</param>
      /// <param name="unusedUplinkPort">Sets the unused uplink port.</param>
      /// <param name="uplinkPortOrderInherited">Inherit control of the various uplink port policies from parent.</param>
      /// <returns>The new uplink policy though instance will not
      /// change to represent the new state of the object.</returns>
      UplinkTeamingPolicy SetVDUplinkTeamingPolicy(
         UplinkTeamingPolicy policy,
         bool? failBack,
         bool? failBackInherited,
         NetworkFailoverDetectionPolicy? failoverDetectionPolicy,
         bool? failoverDetectionPolicyInherited,
         LoadBalancingPolicy? loadBalancingPolicy,
         bool? loadBalancingPolicyInherited,
         bool? notifySwitches,
         bool? notifySwitchesInherited,
         string[] activeUplinkPort,
         string[] standbyUplinkPort,
         string[] unusedUplinkPort,
         bool? uplinkPortOrderInherited
         );
      #endregion
   }
}
