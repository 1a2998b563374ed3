/*
 * Declares the read-only contracts for distributed switches, their port groups, ports, private
 * VLANs and uplink teaming policy, along with the enums their properties return and a set of
 * string key constants. VLAN settings hang off a base VlanConfiguration that carries a VlanType,
 * and three derived interfaces each add the data of one shape: a single ID, a VlanRangeList of
 * trunk ranges, or a primary and secondary pair with a private VLAN type. EvtetoVDSwitch and
 * EvtetoVDPortgroup extend VDSwitch and VDPortgroup with that VLAN configuration, and the switch
 * variant also adds link discovery settings.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Vds.Types.V1
{
   /// <summary>
   /// Mode values returned by EvtetoVDSwitch.LinkDiscoveryProtocolOperation.
   /// </summary>
   public enum LinkDiscoveryOperation {
      Advertise,
      Both,
      Listen,
      Disabled,
      Unknown
   }
   
   /// <summary>
   /// Protocol values returned by EvtetoVDSwitch.LinkDiscoveryProtocol.
   /// </summary>
   public enum LinkDiscoveryProtocol {
      CDP,
      LLDP,
      Unknown
   }

   /// <summary>
   /// Every constant's value is the same text as its name. The blocked, security, traffic shaping,
   /// LACP and teaming keys each come in switch, port and port group variants, while the override
   /// key exists only for port groups.
   /// </summary>
   public static class DnKeyListVds
   {
      public const string VDSwitchBlockedPolicy = "VDSwitchBlockedPolicy";
      public const string VDPortBlockedPolicy = "VDPortBlockedPolicy";
      public const string VDPortgroupBlockedPolicy = "VDPortgroupBlockedPolicy";
      public const string VDSwitchSecurityPolicy = "VDSwitchSecurityPolicy";
      public const string VDPortSecurityPolicy = "VDPortSecurityPolicy";
      public const string VDPortgroupSecurityPolicy = "VDPortgroupSecurityPolicy";
      public const string VDSwitchTrafficShapingPolicy = "VDSwitchTrafficShapingPolicy";
      public const string VDPortTrafficShapingPolicy = "VDPortTrafficShapingPolicy";
      public const string VDPortgroupTrafficShapingPolicy = "VDPortgroupTrafficShapingPolicy";
      public const string VDSwitchUplinkLacpPolicy = "VDSwitchUplinkLacpPolicy";
      public const string VDPortUplinkLacpPolicy = "VDPortUplinkLacpPolicy";
      public const string VDPortgroupUplinkLacpPolicy = "VDPortgroupUplinkLacpPolicy";
      public const string VDPortgroupOverridePolicy = "VDPortgroupOverridePolicy";
      public const string VDPortUplinkTeamingPolicy = "VDPortUplinkTeamingPolicy";
      public const string VDPortgroupUplinkTeamingPolicy = "VDPortgroupUplinkTeamingPolicy";
      public const string VDSwitchUplinkTeamingPolicy = "VDSwitchUplinkTeamingPolicy";
      public const string DistributedVirtualSwitch = "DistributedVirtualSwitch";
      public const string EvtetoDistributedVirtualSwitch = "EvtetoDistributedVirtualSwitch";
      public const string DistributedVirtualPortgroup = "DistributedVirtualPortgroup";
      public const string EvtetoDistributedVirtualPortgroup = "EvtetoDistributedVirtualPortgroup";

   }

   public interface VlanConfiguration
   {
      VlanType VlanType { get; }
   }

   /// <summary>
   /// None and Unknown have no matching derived interface below; Vlan, Trunk and PrivateVlan line
   /// up by name with SingleVlanConfiguration, VlanTrunkConfiguration and PrivateVlanConfiguration.
   /// </summary>
   public enum VlanType
   {
      None,
      Vlan,
      Trunk,
      PrivateVlan,
      Unknown
   }

   public enum PrivateVlanType
   {
      Promiscuous,
      Isolated,
      Community,
      Unknown
   }
   
   public interface SingleVlanConfiguration : VlanConfiguration
   {
      int VlanId { get; }
   }

   public interface VlanTrunkConfiguration : VlanConfiguration
   {
      /// <summary>
      /// Ranges are a VlanRangeList, so they print and parse as comma-separated start-end pairs
      /// such as 1-5,10-10.
      /// </summary>
      VlanRangeList Ranges { get; }
   }

   public interface PrivateVlanConfiguration : VlanConfiguration
   {
      int PrimaryVlanId { get; }
      int SecondaryVlanId { get; }
      PrivateVlanType PrivateVlanType { get; }
   }

   /// <summary>
   /// Carries the same primary, secondary and type fields as PrivateVlanConfiguration, plus the
   /// switch that owns the entry.
   /// </summary>
   public interface VDSwitchPrivateVlan : VDObjectCore
   {
      int PrimaryVlanId { get; }
      PrivateVlanType PrivateVlanType { get; }
      int SecondaryVlanId { get; }
      VDSwitch VdSwitch { get; }
   }

   public interface VDPort : VDObject
   {
      string Key { get; }

      string Description { get; }

      bool IsBlocked { get; }

      bool IsBlockedInherited { get; }

      /// <summary>
      /// Nullable, so null is a third state distinct from false.
      /// </summary>
      bool? IsLinkUp { get; }

      string MacAddress { get; }

      VlanConfiguration VlanConfiguration { get; }

      VIObjectCore ConnectedEntity { get; }

      VMHost ProxyHost { get; }

      VDPortgroup Portgroup { get; }

      VDSwitch Switch { get; }

   }


   /// <summary>
   /// Most settings pair with an Inherited flag; the active, standby and unused uplink port arrays
   /// share the single UplinkPortOrderInherited flag.
   /// </summary>
   public interface UplinkTeamingPolicy : VDObjectCore
   {
      bool NotifySwitches { get; }

      bool NotifySwitchesInherited { get; }

      LoadBalancingPolicy LoadBalancingPolicy { get; }

      bool LoadBalancingPolicyInherited { get; }

      NetworkFailoverDetectionPolicy FailoverDetectionPolicy { get; }

      string[] ActiveUplinkPort { get; }

      string[] StandbyUplinkPort { get; }

      bool UplinkPortOrderInherited { get; }

      /// <summary>
      /// Kept beside EnableFailback, which the attribute names as its replacement; both have the
      /// same type.
      /// </summary>
      [System.Obsolete("Use EnableFailback instead")]
      bool Failback { get; }

      bool EnableFailback { get; }

      bool FailbackInherited { get; }

      string[] UnusedUplinkPort { get; }

      bool FailoverDetectionPolicyInherited { get; }
   }

   public interface VDSwitch : VDObject, DistributedSwitch
   {
      int NumUplinkPorts { get; }

      string ContactName { get; }

      string ContactDetails { get; }

      string Version { get; }

      string Vendor { get; }

      Folder Folder { get; }

      int MaxPorts { get; }
   }

   public interface VDPortgroup : VDObject, DistributedPortGroup
   {
      VDSwitch VDSwitch { get; }

      bool IsUplink { get; }
   }

   public interface EvtetoVDSwitch : VDSwitch
   {
      LinkDiscoveryProtocol LinkDiscoveryProtocol { get; }

      LinkDiscoveryOperation LinkDiscoveryProtocolOperation { get; }

      /// <summary>
      /// Switch-level VLAN setting; VDSwitch itself declares none, so only the Evteto variants
      /// expose it.
      /// </summary>
      VlanConfiguration VlanConfiguration { get; }
   }

   public interface EvtetoVDPortgroup : VDPortgroup
   {
      VlanConfiguration VlanConfiguration { get; }
   }
}
