// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNetworkInfo : DynamicData
   {
      [XmlElement("vswitch")]
      public HostVirtualSwitch[] Vswitch { get; set; }

      [XmlElement("proxySwitch")]
      public HostProxySwitch[] ProxySwitch { get; set; }

      [XmlElement("portgroup")]
      public HostPortGroup[] Portgroup { get; set; }

      [XmlElement("pnic")]
      public PhysicalNic[] Pnic { get; set; }

      [XmlElement("vnic")]
      public HostVirtualNic[] Vnic { get; set; }

      /// <summary>
      /// ConsoleVnic uses the same HostVirtualNic item type as Vnic, so only the element name keeps
      /// the two lists apart. Changing either attribute string changes which list incoming items
      /// are read into. Because of [XmlElement] on an array, each item is written as its own
      /// repeated element directly under the parent, with no wrapping list element. That holds for
      /// every array property in this document.
      /// </summary>
      [XmlElement("consoleVnic")]
      public HostVirtualNic[] ConsoleVnic { get; set; }

      [XmlElement("dnsConfig")]
      public HostDnsConfig DnsConfig { get; set; }

      [XmlElement("ipRouteConfig")]
      public HostIpRouteConfig IpRouteConfig { get; set; }

      [XmlElement("consoleIpRouteConfig")]
      public HostIpRouteConfig ConsoleIpRouteConfig { get; set; }

      /// <summary>
      /// RouteTableInfo appears here but has no counterpart in HostNetworkConfig. The route table
      /// can therefore be read through this type but not set through the config type.
      /// HostIpRouteTableConfig is a separate class.
      /// </summary>
      [XmlElement("routeTableInfo")]
      public HostIpRouteTableInfo RouteTableInfo { get; set; }

      /// <summary>
      /// Here "dhcp" holds an array of HostDhcpService. In HostIpConfig and HostDnsConfig the same
      /// element name is a bool. The containing class, not the element name, decides how the XML is
      /// read.
      /// </summary>
      [XmlElement("dhcp")]
      public HostDhcpService[] Dhcp { get; set; }

      [XmlElement("nat")]
      public HostNatService[] Nat { get; set; }

      /// <summary>
      /// IpV6Enabled is nullable, so "not reported" (null) stays distinct from false.
      /// </summary>
      [XmlElement("ipV6Enabled")]
      public bool? IpV6Enabled { get; set; }

      /// <summary>
      /// XmlSerializer looks for a public bool named after a member plus "Specified" and writes
      /// that member only when the bool is true. The getter ties the flag to HasValue, so a null
      /// IpV6Enabled is left out of the XML. The empty setter discards whatever the serializer or a
      /// caller assigns, so the flag can never disagree with the value; to drop the element, set
      /// the nullable property to null. Every other *Specified property in this document follows
      /// the same pattern.
      /// </summary>
      [XmlIgnore]
      public bool IpV6EnabledSpecified { get { return IpV6Enabled.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNetworkConfig : DynamicData
   {
      /// <summary>
      /// HostNetworkConfig carries the same elements as HostNetworkInfo, minus routeTableInfo, but
      /// its lists use the *Config item types. XmlSerializer writes elements in property order, so
      /// the position of a new member decides where its element appears on output.
      /// </summary>
      [XmlElement("vswitch")]
      public HostVirtualSwitchConfig[] Vswitch { get; set; }

      [XmlElement("proxySwitch")]
      public HostProxySwitchConfig[] ProxySwitch { get; set; }

      [XmlElement("portgroup")]
      public HostPortGroupConfig[] Portgroup { get; set; }

      [XmlElement("pnic")]
      public PhysicalNicConfig[] Pnic { get; set; }

      [XmlElement("vnic")]
      public HostVirtualNicConfig[] Vnic { get; set; }

      [XmlElement("consoleVnic")]
      public HostVirtualNicConfig[] ConsoleVnic { get; set; }

      [XmlElement("dnsConfig")]
      public HostDnsConfig DnsConfig { get; set; }

      [XmlElement("ipRouteConfig")]
      public HostIpRouteConfig IpRouteConfig { get; set; }

      [XmlElement("consoleIpRouteConfig")]
      public HostIpRouteConfig ConsoleIpRouteConfig { get; set; }

      [XmlElement("dhcp")]
      public HostDhcpServiceConfig[] Dhcp { get; set; }

      [XmlElement("nat")]
      public HostNatServiceConfig[] Nat { get; set; }

      [XmlElement("ipV6Enabled")]
      public bool? IpV6Enabled { get; set; }

      [XmlIgnore]
      public bool IpV6EnabledSpecified { get { return IpV6Enabled.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNetworkConfigResult : DynamicData
   {
      /// <summary>
      /// Each device name becomes a separate "vnicDevice" element; a null array writes none.
      /// </summary>
      [XmlElement("vnicDevice")]
      public string[] VnicDevice { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDhcpService : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNatService : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDhcpServiceConfig : DynamicData
   {
      /// <summary>
      /// ChangeOperation is a plain string, so any text is accepted and sent unchecked. The
      /// HostConfigChangeOperation enum at the end of this file names add, remove, edit and ignore.
      /// For example, HostConfigChangeOperation.remove.ToString() gives "remove", which can be
      /// stored here. The same applies to every ChangeOperation property in this file.
      /// </summary>
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNatServiceConfig : DynamicData
   {
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitch : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// NumPorts and NumPortsAvailable are non-nullable, so both are always written: an unset
      /// value goes out as 0. On reading, a missing element also leaves 0, so 0 cannot be told
      /// apart from "absent".
      /// </summary>
      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      [XmlElement("numPortsAvailable")]
      public int NumPortsAvailable { get; set; }

      /// <summary>
      /// Unlike the port counts, Mtu is optional. Null omits the element through MtuSpecified.
      /// </summary>
      [XmlElement("mtu")]
      public int? Mtu { get; set; }

      [XmlIgnore]
      public bool MtuSpecified { get { return Mtu.HasValue; } set { } }

      /// <summary>
      /// Portgroup and Pnic hold plain strings rather than HostPortGroup or PhysicalNic objects, so
      /// nothing in this type resolves them to those objects.
      /// </summary>
      [XmlElement("portgroup")]
      public string[] Portgroup { get; set; }

      [XmlElement("pnic")]
      public string[] Pnic { get; set; }

      /// <summary>
      /// Spec is the same HostVirtualSwitchSpec type that HostVirtualSwitchConfig.Spec uses, so a
      /// spec read from a switch can be placed straight into a config item.
      /// </summary>
      [XmlElement("spec")]
      public HostVirtualSwitchSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchSpec : DynamicData
   {
      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      /// <summary>
      /// Bridge is typed as the base HostVirtualSwitchBridge, which declares no members. The
      /// simple, bond and auto subclasses carry the data, so code must test the runtime type before
      /// reading NicDevice or Beacon.
      /// </summary>
      [XmlElement("bridge")]
      public HostVirtualSwitchBridge Bridge { get; set; }

      [XmlElement("policy")]
      public HostNetworkPolicy Policy { get; set; }

      [XmlElement("mtu")]
      public int? Mtu { get; set; }

      [XmlIgnore]
      public bool MtuSpecified { get { return Mtu.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchConfig : DynamicData
   {
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Here the name sits beside Spec. HostPortGroupConfig instead carries its name inside
      /// HostPortGroupSpec.Name.
      /// </summary>
      [XmlElement("spec")]
      public HostVirtualSwitchSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchBridge : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchSimpleBridge : HostVirtualSwitchBridge
   {
      /// <summary>
      /// The simple bridge holds one NicDevice string while the bond bridge holds an array under
      /// the same "nicDevice" element name. Two such elements therefore fit only the bond shape.
      /// </summary>
      [XmlElement("nicDevice")]
      public string NicDevice { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchBondBridge : HostVirtualSwitchBridge
   {
      [XmlElement("nicDevice")]
      public string[] NicDevice { get; set; }

      [XmlElement("beacon")]
      public HostVirtualSwitchBeaconConfig Beacon { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchAutoBridge : HostVirtualSwitchBridge
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualSwitchBeaconConfig : DynamicData
   {
      /// <summary>
      /// Interval is non-nullable, so it is always written and is 0 when unset.
      /// </summary>
      [XmlElement("interval")]
      public int Interval { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNetworkPolicy : DynamicData
   {
      /// <summary>
      /// HostNetworkPolicy is the type of HostVirtualSwitchSpec.Policy,
      /// HostPortGroup.ComputedPolicy and HostPortGroupSpec.Policy. Changing this class changes all
      /// three.
      /// </summary>
      [XmlElement("security")]
      public HostNetworkSecurityPolicy Security { get; set; }

      [XmlElement("nicTeaming")]
      public HostNicTeamingPolicy NicTeaming { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNetworkSecurityPolicy : DynamicData
   {
      /// <summary>
      /// Each of the three security flags can be left null independently. A null flag is omitted
      /// rather than sent as false.
      /// </summary>
      [XmlElement("allowPromiscuous")]
      public bool? AllowPromiscuous { get; set; }

      [XmlIgnore]
      public bool AllowPromiscuousSpecified { get { return AllowPromiscuous.HasValue; } set { } }

      [XmlElement("macChanges")]
      public bool? MacChanges { get; set; }

      [XmlIgnore]
      public bool MacChangesSpecified { get { return MacChanges.HasValue; } set { } }

      [XmlElement("forgedTransmits")]
      public bool? ForgedTransmits { get; set; }

      [XmlIgnore]
      public bool ForgedTransmitsSpecified { get { return ForgedTransmits.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNicTeamingPolicy : DynamicData
   {
      /// <summary>
      /// Policy is free text with no enum behind it in this file.
      /// </summary>
      [XmlElement("policy")]
      public string Policy { get; set; }

      [XmlElement("notifySwitches")]
      public bool? NotifySwitches { get; set; }

      [XmlIgnore]
      public bool NotifySwitchesSpecified { get { return NotifySwitches.HasValue; } set { } }

      [XmlElement("rollingOrder")]
      public bool? RollingOrder { get; set; }

      [XmlIgnore]
      public bool RollingOrderSpecified { get { return RollingOrder.HasValue; } set { } }

      [XmlElement("failureCriteria")]
      public HostNicFailureCriteria FailureCriteria { get; set; }

      [XmlElement("nicOrder")]
      public HostNicOrderPolicy NicOrder { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNicFailureCriteria : DynamicData
   {
      /// <summary>
      /// All four failure criteria are optional. For example, setting only Speed = 1000 writes a
      /// single "speed" element, and fullDuplex, percentage and checkBeacon are left out.
      /// </summary>
      [XmlElement("speed")]
      public int? Speed { get; set; }

      [XmlIgnore]
      public bool SpeedSpecified { get { return Speed.HasValue; } set { } }

      [XmlElement("fullDuplex")]
      public bool? FullDuplex { get; set; }

      [XmlIgnore]
      public bool FullDuplexSpecified { get { return FullDuplex.HasValue; } set { } }

      [XmlElement("percentage")]
      public int? Percentage { get; set; }

      [XmlIgnore]
      public bool PercentageSpecified { get { return Percentage.HasValue; } set { } }

      [XmlElement("checkBeacon")]
      public bool? CheckBeacon { get; set; }

      [XmlIgnore]
      public bool CheckBeaconSpecified { get { return CheckBeacon.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNicOrderPolicy : DynamicData
   {
      /// <summary>
      /// ActiveNic and StandbyNic are separate repeated lists. Each is written in array order, so
      /// the order of the entries is preserved in the XML.
      /// </summary>
      [XmlElement("activeNic")]
      public string[] ActiveNic { get; set; }

      [XmlElement("standbyNic")]
      public string[] StandbyNic { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPortGroup : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("port")]
      public HostPortGroupPort[] Port { get; set; }

      /// <summary>
      /// Vswitch here and Spec.VswitchName are two independent strings; nothing in these classes
      /// keeps them equal.
      /// </summary>
      [XmlElement("vswitch")]
      public string Vswitch { get; set; }

      [XmlElement("computedPolicy")]
      public HostNetworkPolicy ComputedPolicy { get; set; }

      [XmlElement("spec")]
      public HostPortGroupSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPortGroupSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// VlanId is non-nullable, so it is always written and is 0 when never set.
      /// </summary>
      [XmlElement("vlanId")]
      public int VlanId { get; set; }

      [XmlElement("vswitchName")]
      public string VswitchName { get; set; }

      [XmlElement("policy")]
      public HostNetworkPolicy Policy { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPortGroupConfig : DynamicData
   {
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      [XmlElement("spec")]
      public HostPortGroupSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPortGroupPort : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// A port carries an array of MAC strings, while PhysicalNic.Mac is a single string.
      /// </summary>
      [XmlElement("mac")]
      public string[] Mac { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PhysicalNic : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("device")]
      public string Device { get; set; }

      [XmlElement("pci")]
      public string Pci { get; set; }

      [XmlElement("driver")]
      public string Driver { get; set; }

      /// <summary>
      /// LinkSpeed here and Spec.LinkSpeed share the PhysicalNicLinkInfo type but are separate
      /// properties, each serialized on its own.
      /// </summary>
      [XmlElement("linkSpeed")]
      public PhysicalNicLinkInfo LinkSpeed { get; set; }

      [XmlElement("spec")]
      public PhysicalNicSpec Spec { get; set; }

      /// <summary>
      /// WakeOnLanSupported is a required bool, written as false unless set.
      /// </summary>
      [XmlElement("wakeOnLanSupported")]
      public bool WakeOnLanSupported { get; set; }

      [XmlElement("mac")]
      public string Mac { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PhysicalNicLinkInfo : DynamicData
   {
      /// <summary>
      /// SpeedMb and Duplex are both non-nullable, so both are always written (0 and false by
      /// default).
      /// </summary>
      [XmlElement("speedMb")]
      public int SpeedMb { get; set; }

      [XmlElement("duplex")]
      public bool Duplex { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PhysicalNicSpec : DynamicData
   {
      [XmlElement("ip")]
      public HostIpConfig Ip { get; set; }

      [XmlElement("linkSpeed")]
      public PhysicalNicLinkInfo LinkSpeed { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PhysicalNicConfig : DynamicData
   {
      [XmlElement("device")]
      public string Device { get; set; }

      [XmlElement("spec")]
      public PhysicalNicSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualNic : DynamicData
   {
      [XmlElement("device")]
      public string Device { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("portgroup")]
      public string Portgroup { get; set; }

      [XmlElement("spec")]
      public HostVirtualNicSpec Spec { get; set; }

      [XmlElement("port")]
      public string Port { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualNicSpec : DynamicData
   {
      [XmlElement("ip")]
      public HostIpConfig Ip { get; set; }

      [XmlElement("mac")]
      public string Mac { get; set; }

      [XmlElement("distributedVirtualPort")]
      public DistributedVirtualSwitchPortConnection DistributedVirtualPort { get; set; }

      /// <summary>
      /// A port group name can appear both in HostVirtualNic.Portgroup and in its Spec.Portgroup,
      /// and likewise in HostVirtualNicConfig. Each is serialized independently.
      /// </summary>
      [XmlElement("portgroup")]
      public string Portgroup { get; set; }

      [XmlElement("mtu")]
      public int? Mtu { get; set; }

      [XmlIgnore]
      public bool MtuSpecified { get { return Mtu.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualNicConfig : DynamicData
   {
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      [XmlElement("device")]
      public string Device { get; set; }

      [XmlElement("portgroup")]
      public string Portgroup { get; set; }

      [XmlElement("spec")]
      public HostVirtualNicSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpConfig : DynamicData
   {
      /// <summary>
      /// Dhcp is a required bool and is written as false unless set. IpAddress and SubnetMask are
      /// unparsed strings, so no address format is checked here.
      /// </summary>
      [XmlElement("dhcp")]
      public bool Dhcp { get; set; }

      [XmlElement("ipAddress")]
      public string IpAddress { get; set; }

      [XmlElement("subnetMask")]
      public string SubnetMask { get; set; }

      [XmlElement("ipV6Config")]
      public HostIpConfigIpV6AddressConfiguration IpV6Config { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpConfigIpV6AddressConfiguration : DynamicData
   {
      [XmlElement("ipV6Address")]
      public HostIpConfigIpV6Address[] IpV6Address { get; set; }

      [XmlElement("autoConfigurationEnabled")]
      public bool? AutoConfigurationEnabled { get; set; }

      [XmlIgnore]
      public bool AutoConfigurationEnabledSpecified { get { return AutoConfigurationEnabled.HasValue; } set { } }

      [XmlElement("dhcpV6Enabled")]
      public bool? DhcpV6Enabled { get; set; }

      [XmlIgnore]
      public bool DhcpV6EnabledSpecified { get { return DhcpV6Enabled.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpConfigIpV6Address : DynamicData
   {
      [XmlElement("ipAddress")]
      public string IpAddress { get; set; }

      [XmlElement("prefixLength")]
      public int PrefixLength { get; set; }

      [XmlElement("origin")]
      public string Origin { get; set; }

      /// <summary>
      /// When given, Lifetime is written by XmlSerializer in xs:dateTime text form; null omits it
      /// through LifetimeSpecified.
      /// </summary>
      [XmlElement("lifetime")]
      public DateTime? Lifetime { get; set; }

      [XmlIgnore]
      public bool LifetimeSpecified { get { return Lifetime.HasValue; } set { } }

      [XmlElement("operation")]
      public string Operation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDnsConfig : DynamicData
   {
      /// <summary>
      /// This Dhcp is a required bool, always written. It is unrelated to the "dhcp" service array
      /// in HostNetworkInfo.
      /// </summary>
      [XmlElement("dhcp")]
      public bool Dhcp { get; set; }

      [XmlElement("virtualNicDevice")]
      public string VirtualNicDevice { get; set; }

      [XmlElement("hostName")]
      public string HostName { get; set; }

      [XmlElement("domainName")]
      public string DomainName { get; set; }

      /// <summary>
      /// Address and SearchDomain each become repeated elements written in array order.
      /// </summary>
      [XmlElement("address")]
      public string[] Address { get; set; }

      [XmlElement("searchDomain")]
      public string[] SearchDomain { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpRouteConfig : DynamicData
   {
      [XmlElement("defaultGateway")]
      public string DefaultGateway { get; set; }

      [XmlElement("gatewayDevice")]
      public string GatewayDevice { get; set; }

      /// <summary>
      /// IPv6 gateway data is kept in its own pair of strings next to the IPv4 pair; either pair
      /// may be null and is then omitted.
      /// </summary>
      [XmlElement("ipV6DefaultGateway")]
      public string IpV6DefaultGateway { get; set; }

      [XmlElement("ipV6GatewayDevice")]
      public string IpV6GatewayDevice { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpRouteTableInfo : DynamicData
   {
      [XmlElement("ipRoute")]
      public HostIpRouteEntry[] IpRoute { get; set; }

      /// <summary>
      /// Both lists share HostIpRouteEntry. The element name "ipv6Route" uses a lowercase v, unlike
      /// "ipV6..." elsewhere, and XML names are case-sensitive, so it must be spelled exactly as
      /// given.
      /// </summary>
      [XmlElement("ipv6Route")]
      public HostIpRouteEntry[] Ipv6Route { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpRouteTableConfig : DynamicData
   {
      /// <summary>
      /// Each route is wrapped in a HostIpRouteOp that pairs it with a ChangeOperation string. This
      /// wrapper is what separates the config form from HostIpRouteTableInfo.
      /// </summary>
      [XmlElement("ipRoute")]
      public HostIpRouteOp[] IpRoute { get; set; }

      [XmlElement("ipv6Route")]
      public HostIpRouteOp[] Ipv6Route { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpRouteEntry : DynamicData
   {
      [XmlElement("network")]
      public string Network { get; set; }

      /// <summary>
      /// PrefixLength is non-nullable, so a route always carries a number; for example 24, or 0 if
      /// never set.
      /// </summary>
      [XmlElement("prefixLength")]
      public int PrefixLength { get; set; }

      [XmlElement("gateway")]
      public string Gateway { get; set; }

      [XmlElement("deviceName")]
      public string DeviceName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostIpRouteOp : DynamicData
   {
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      [XmlElement("route")]
      public HostIpRouteEntry Route { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProxySwitch : DynamicData
   {
      [XmlElement("dvsUuid")]
      public string DvsUuid { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// Same required-count pattern as HostVirtualSwitch: both counts are always written,
      /// defaulting to 0.
      /// </summary>
      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      [XmlElement("numPortsAvailable")]
      public int NumPortsAvailable { get; set; }

      [XmlElement("uplinkPort")]
      public KeyValue[] UplinkPort { get; set; }

      [XmlElement("mtu")]
      public int? Mtu { get; set; }

      [XmlIgnore]
      public bool MtuSpecified { get { return Mtu.HasValue; } set { } }

      [XmlElement("pnic")]
      public string[] Pnic { get; set; }

      [XmlElement("spec")]
      public HostProxySwitchSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProxySwitchSpec : DynamicData
   {
      /// <summary>
      /// Backing is typed as the member-less base DistributedVirtualSwitchHostMemberBacking. The
      /// pnic list lives in the DistributedVirtualSwitchHostMemberPnicBacking subclass below.
      /// </summary>
      [XmlElement("backing")]
      public DistributedVirtualSwitchHostMemberBacking Backing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProxySwitchConfig : DynamicData
   {
      [XmlElement("changeOperation")]
      public string ChangeOperation { get; set; }

      /// <summary>
      /// The config item uses element "uuid", while HostProxySwitch uses "dvsUuid"; the two names
      /// are not interchangeable.
      /// </summary>
      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("spec")]
      public HostProxySwitchSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchHostMemberBacking : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchHostMemberPnicBacking : DistributedVirtualSwitchHostMemberBacking
   {
      /// <summary>
      /// Each entry pairs a PnicDevice string with an UplinkPortgroupKey string, written as
      /// repeated "pnicSpec" elements.
      /// </summary>
      [XmlElement("pnicSpec")]
      public DistributedVirtualSwitchHostMemberPnicSpec[] PnicSpec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchHostMemberPnicSpec : DynamicData
   {
      [XmlElement("pnicDevice")]
      public string PnicDevice { get; set; }

      [XmlElement("uplinkPortgroupKey")]
      public string UplinkPortgroupKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NetworkSummary : DynamicData
   {
      [XmlElement("network")]
      public ManagedObjectReference Network { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Accessible is a required bool, written as false unless set.
      /// </summary>
      [XmlElement("accessible")]
      public bool Accessible { get; set; }
   }

   /// <summary>
   /// XmlSerializer writes an enum by its member name, so these lowercase names are the exact XML
   /// text. For example, HostConfigChangeMode.replace is written as "replace", and renaming a
   /// member changes the wire value.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostConfigChangeMode
   {
      modify,
      replace,
   }

   /// <summary>
   /// The ChangeOperation properties in this file are strings, not this enum. Converting a member
   /// with ToString(), such as edit to "edit", gives matching text.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostConfigChangeOperation
   {
      add,
      remove,
      edit,
      ignore,
   }
}
