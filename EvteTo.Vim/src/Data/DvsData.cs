// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSConfigInfo : DynamicData
   {
      /// <summary>
      /// Uuid and Name are strings; NumPorts and MaxPorts are non-nullable ints that are always
      /// written, 0 when unset.
      /// </summary>
      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      [XmlElement("maxPorts")]
      public int MaxPorts { get; set; }

      /// <summary>
      /// One uplinkPortgroup element per reference; a null array writes none.
      /// </summary>
      [XmlElement("uplinkPortgroup")]
      public ManagedObjectReference[] UplinkPortgroup { get; set; }

      /// <summary>
      /// One host element per member; each member's config pairs a host reference with its backing.
      /// </summary>
      [XmlElement("host")]
      public DistributedVirtualSwitchHostMember[] Host { get; set; }

      [XmlElement("productInfo")]
      public DistributedVirtualSwitchProductSpec ProductInfo { get; set; }

      [XmlElement("extensionKey")]
      public string ExtensionKey { get; set; }

      /// <summary>
      /// Typed as the empty DVSPolicy; a subclass instance decides what, if anything, is written
      /// inside it.
      /// </summary>
      [XmlElement("policy")]
      public DVSPolicy Policy { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("contact")]
      public DVSContactInfo Contact { get; set; }

      /// <summary>
      /// Non-nullable DateTime, so createTime is always written, and an unset instance sends
      /// DateTime.MinValue.
      /// </summary>
      [XmlElement("createTime")]
      public DateTime CreateTime { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDVSConfigInfo : DVSConfigInfo
   {
      /// <summary>
      /// The subclass adds maxMtu, always written, 0 when unset. An instance can be assigned
      /// wherever DVSConfigInfo is expected.
      /// </summary>
      [XmlElement("maxMtu")]
      public int MaxMtu { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortSetting : DynamicData
   {
      /// <summary>
      /// Wrapped in BoolPolicy, so both the inherited flag and an optional value travel together.
      /// </summary>
      [XmlElement("blocked")]
      public BoolPolicy Blocked { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDVSPortSetting : DVPortSetting
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class BoolPolicy : InheritablePolicy
   {
      /// <summary>
      /// Tri-state: null omits value, while the inherited member from InheritablePolicy is still
      /// written; true or false writes value.
      /// </summary>
      [XmlElement("value")]
      public bool? Value { get; set; }

      [XmlIgnore]
      public bool ValueSpecified { get { return Value.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class InheritablePolicy : DynamicData
   {
      /// <summary>
      /// Non-nullable, so every BoolPolicy sends inherited, false when unset.
      /// </summary>
      [XmlElement("inherited")]
      public bool Inherited { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchHostMember : DynamicData
   {
      [XmlElement("config")]
      public DistributedVirtualSwitchHostMemberConfigInfo Config { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchHostMemberConfigInfo : DynamicData
   {
      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("backing")]
      public DistributedVirtualSwitchHostMemberBacking Backing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchProductSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("build")]
      public string Build { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSPolicy : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSContactInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("contact")]
      public string Contact { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSCapability : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSSummary : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      /// <summary>
      /// HostMember, Vm and Host are separate reference arrays, each written as repeated elements
      /// under its own name.
      /// </summary>
      [XmlElement("hostMember")]
      public ManagedObjectReference[] HostMember { get; set; }

      [XmlElement("vm")]
      public ManagedObjectReference[] Vm { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference[] Host { get; set; }

      [XmlElement("portgroupName")]
      public string[] PortgroupName { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortgroupConfigInfo : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      /// <summary>
      /// The owning switch, as a ManagedObjectReference, while Key is a string.
      /// </summary>
      [XmlElement("distributedVirtualSwitch")]
      public ManagedObjectReference DistributedVirtualSwitch { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("policy")]
      public DVPortgroupPolicy Policy { get; set; }

      [XmlElement("scope")]
      public ManagedObjectReference[] Scope { get; set; }

      /// <summary>
      /// Optional; UplinkSpecified writes uplink only when a value is set.
      /// </summary>
      [XmlElement("uplink")]
      public bool? Uplink { get; set; }

      [XmlIgnore]
      public bool UplinkSpecified { get { return Uplink.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortgroupPolicy : DynamicData
   {
      [XmlElement("blockOverrideAllowed")]
      public bool BlockOverrideAllowed { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualPort : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("config")]
      public DVPortConfigInfo Config { get; set; }

      [XmlElement("dvsUuid")]
      public string DvsUuid { get; set; }

      [XmlElement("portgroupKey")]
      public string PortgroupKey { get; set; }

      /// <summary>
      /// Always written, false when unset.
      /// </summary>
      [XmlElement("conflict")]
      public bool Conflict { get; set; }

      [XmlElement("state")]
      public DVPortState State { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortConfigInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("scope")]
      public ManagedObjectReference[] Scope { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      /// <summary>
      /// Typed as DVPortSetting, so an EvteToDVSPortSetting instance can be assigned here even
      /// though it adds no members.
      /// </summary>
      [XmlElement("setting")]
      public DVPortSetting Setting { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortState : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchPortCriteria : DynamicData
   {
      /// <summary>
      /// Every criterion is optional: nullable bools are written only through their Specified
      /// partners, and null arrays or references write nothing. A fresh instance therefore
      /// serializes as an element with no children.
      /// </summary>
      [XmlElement("connected")]
      public bool? Connected { get; set; }

      [XmlIgnore]
      public bool ConnectedSpecified { get { return Connected.HasValue; } set { } }

      [XmlElement("active")]
      public bool? Active { get; set; }

      [XmlIgnore]
      public bool ActiveSpecified { get { return Active.HasValue; } set { } }

      [XmlElement("uplinkPort")]
      public bool? UplinkPort { get; set; }

      [XmlIgnore]
      public bool UplinkPortSpecified { get { return UplinkPort.HasValue; } set { } }

      [XmlElement("scope")]
      public ManagedObjectReference Scope { get; set; }

      [XmlElement("portgroupKey")]
      public string[] PortgroupKey { get; set; }

      [XmlElement("inside")]
      public bool? Inside { get; set; }

      [XmlIgnore]
      public bool InsideSpecified { get { return Inside.HasValue; } set { } }

      /// <summary>
      /// One portKey element per string; PortgroupKey above works the same way.
      /// </summary>
      [XmlElement("portKey")]
      public string[] PortKey { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference[] Host { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSManagerDvsConfigTarget : DynamicData
   {
      /// <summary>
      /// Two independent lists, each item written as its own repeated element, and either may be
      /// null.
      /// </summary>
      [XmlElement("distributedVirtualPortgroup")]
      public DistributedVirtualPortgroupInfo[] DistributedVirtualPortgroup { get; set; }

      [XmlElement("distributedVirtualSwitch")]
      public DistributedVirtualSwitchInfo[] DistributedVirtualSwitch { get; set; }
   }
}
