// Generated (script kept outside the repository) from the calls of EvteTo.VimAutomation.Vds.Impl: the distributed
// switch data types, request types and view methods, in the shape of the files under Data, Methods and Views.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSConfigSpec : DynamicData
   {
      /// <summary>
      /// Like the other string, object and array members of these specs, a null value leaves its
      /// element out of the XML, so only the members that are set are written.
      /// </summary>
      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("numStandalonePorts")]
      public int? NumStandalonePorts { get; set; }

      /// <summary>
      /// The getter makes XmlSerializer skip numStandalonePorts whenever NumStandalonePorts is
      /// null, and [XmlIgnore] keeps the flag itself out of the XML; the empty setter means
      /// anything assigning the flag has no effect, since the flag is always derived from HasValue.
      /// </summary>
      [XmlIgnore]
      public bool NumStandalonePortsSpecified { get { return NumStandalonePorts.HasValue; } set { } }

      [XmlElement("maxPorts")]
      public int? MaxPorts { get; set; }

      [XmlIgnore]
      public bool MaxPortsSpecified { get { return MaxPorts.HasValue; } set { } }

      [XmlElement("uplinkPortPolicy")]
      public DVSUplinkPortPolicy UplinkPortPolicy { get; set; }

      /// <summary>
      /// Each reference is written as its own uplinkPortgroup element with no wrapping element, in
      /// array order; a null or empty array writes none.
      /// </summary>
      [XmlElement("uplinkPortgroup")]
      public ManagedObjectReference[] UplinkPortgroup { get; set; }

      [XmlElement("defaultPortConfig")]
      public DVPortSetting DefaultPortConfig { get; set; }

      /// <summary>
      /// One host element is written per member spec, and each carries its own operation string.
      /// </summary>
      [XmlElement("host")]
      public DistributedVirtualSwitchHostMemberConfigSpec[] Host { get; set; }

      [XmlElement("extensionKey")]
      public string ExtensionKey { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("policy")]
      public DVSPolicy Policy { get; set; }

      [XmlElement("contact")]
      public DVSContactInfo Contact { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDVSConfigSpec : DVSConfigSpec
   {
      /// <summary>
      /// Repeated pvlanConfigSpec elements, one per entry; an entry's operation string is sent as
      /// given.
      /// </summary>
      [XmlElement("pvlanConfigSpec")]
      public EvteToDVSPvlanConfigSpec[] PvlanConfigSpec { get; set; }

      [XmlElement("maxMtu")]
      public int? MaxMtu { get; set; }

      /// <summary>
      /// The same derived-flag pattern as NumStandalonePortsSpecified: maxMtu is written only when
      /// MaxMtu has a value.
      /// </summary>
      [XmlIgnore]
      public bool MaxMtuSpecified { get { return MaxMtu.HasValue; } set { } }

      [XmlElement("linkDiscoveryProtocolConfig")]
      public LinkDiscoveryProtocolConfig LinkDiscoveryProtocolConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSCreateSpec : DynamicData
   {
      /// <summary>
      /// The declared type is the base DVSConfigSpec, so an EvteToDVSConfigSpec instance can also
      /// be assigned here.
      /// </summary>
      [XmlElement("configSpec")]
      public DVSConfigSpec ConfigSpec { get; set; }

      [XmlElement("productInfo")]
      public DistributedVirtualSwitchProductSpec ProductInfo { get; set; }

      [XmlElement("capability")]
      public DVSCapability Capability { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSUplinkPortPolicy : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSNameArrayUplinkPortPolicy : DVSUplinkPortPolicy
   {
      /// <summary>
      /// Names are written as repeated uplinkPortName elements, and their order in the array is
      /// kept in the XML.
      /// </summary>
      [XmlElement("uplinkPortName")]
      public string[] UplinkPortName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LinkDiscoveryProtocolConfig : DynamicData
   {
      [XmlElement("protocol")]
      public string Protocol { get; set; }

      [XmlElement("operation")]
      public string Operation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchHostMemberConfigSpec : DynamicData
   {
      /// <summary>
      /// The operation text is passed through unchecked; nothing here limits it to particular
      /// values.
      /// </summary>
      [XmlElement("operation")]
      public string Operation { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("backing")]
      public DistributedVirtualSwitchHostMemberBacking Backing { get; set; }

      [XmlElement("maxProxySwitchPorts")]
      public int? MaxProxySwitchPorts { get; set; }

      /// <summary>
      /// maxProxySwitchPorts is written only when MaxProxySwitchPorts is not null; for example, 0
      /// is sent, but null is omitted.
      /// </summary>
      [XmlIgnore]
      public bool MaxProxySwitchPortsSpecified { get { return MaxProxySwitchPorts.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDistributedVirtualSwitchVlanSpec : InheritablePolicy
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDistributedVirtualSwitchVlanIdSpec : EvteToDistributedVirtualSwitchVlanSpec
   {
      /// <summary>
      /// VlanId is a plain int with no Specified flag, so it is always written; an unset spec sends
      /// vlanId 0.
      /// </summary>
      [XmlElement("vlanId")]
      public int VlanId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDistributedVirtualSwitchTrunkVlanSpec : EvteToDistributedVirtualSwitchVlanSpec
   {
      /// <summary>
      /// This member shares the element name vlanId with the single-id subclass but holds ranges,
      /// so each NumericRange becomes its own vlanId element.
      /// </summary>
      [XmlElement("vlanId")]
      public NumericRange[] VlanId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDistributedVirtualSwitchPvlanSpec : EvteToDistributedVirtualSwitchVlanSpec
   {
      /// <summary>
      /// PvlanId is not nullable, so it is always written, 0 when never set.
      /// </summary>
      [XmlElement("pvlanId")]
      public int PvlanId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NumericRange : DynamicData
   {
      /// <summary>
      /// Start and End are plain ints, so both are always written, even when they are left at 0.
      /// </summary>
      [XmlElement("start")]
      public int Start { get; set; }

      [XmlElement("end")]
      public int End { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LongPolicy : InheritablePolicy
   {
      /// <summary>
      /// value is written only when Value is not null, through ValueSpecified below; IntPolicy
      /// repeats this with int.
      /// </summary>
      [XmlElement("value")]
      public long? Value { get; set; }

      [XmlIgnore]
      public bool ValueSpecified { get { return Value.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class IntPolicy : InheritablePolicy
   {
      [XmlElement("value")]
      public int? Value { get; set; }

      [XmlIgnore]
      public bool ValueSpecified { get { return Value.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StringPolicy : InheritablePolicy
   {
      /// <summary>
      /// A null Value omits the element, so no separate Specified flag is needed for a string.
      /// </summary>
      [XmlElement("value")]
      public string Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSSecurityPolicy : InheritablePolicy
   {
      /// <summary>
      /// Each of the three BoolPolicy members is written only when it is non-null, so any subset of
      /// them can be sent.
      /// </summary>
      [XmlElement("allowPromiscuous")]
      public BoolPolicy AllowPromiscuous { get; set; }

      [XmlElement("macChanges")]
      public BoolPolicy MacChanges { get; set; }

      [XmlElement("forgedTransmits")]
      public BoolPolicy ForgedTransmits { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSTrafficShapingPolicy : InheritablePolicy
   {
      [XmlElement("enabled")]
      public BoolPolicy Enabled { get; set; }

      /// <summary>
      /// AverageBandwidth, PeakBandwidth and BurstSize are LongPolicy objects, so each of their
      /// values is omitted while null.
      /// </summary>
      [XmlElement("averageBandwidth")]
      public LongPolicy AverageBandwidth { get; set; }

      [XmlElement("peakBandwidth")]
      public LongPolicy PeakBandwidth { get; set; }

      [XmlElement("burstSize")]
      public LongPolicy BurstSize { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToUplinkPortOrderPolicy : InheritablePolicy
   {
      /// <summary>
      /// Active and standby names are written as repeated elements in array order; a null array
      /// leaves that list out.
      /// </summary>
      [XmlElement("activeUplinkPort")]
      public string[] ActiveUplinkPort { get; set; }

      [XmlElement("standbyUplinkPort")]
      public string[] StandbyUplinkPort { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSFailureCriteria : InheritablePolicy
   {
      /// <summary>
      /// CheckSpeed is a StringPolicy while Speed is an IntPolicy; each is written or omitted on
      /// its own.
      /// </summary>
      [XmlElement("checkSpeed")]
      public StringPolicy CheckSpeed { get; set; }

      [XmlElement("speed")]
      public IntPolicy Speed { get; set; }

      [XmlElement("checkDuplex")]
      public BoolPolicy CheckDuplex { get; set; }

      [XmlElement("fullDuplex")]
      public BoolPolicy FullDuplex { get; set; }

      [XmlElement("checkErrorPercent")]
      public BoolPolicy CheckErrorPercent { get; set; }

      [XmlElement("percentage")]
      public IntPolicy Percentage { get; set; }

      [XmlElement("checkBeacon")]
      public BoolPolicy CheckBeacon { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToUplinkPortTeamingPolicy : InheritablePolicy
   {
      [XmlElement("policy")]
      public StringPolicy Policy { get; set; }

      [XmlElement("reversePolicy")]
      public BoolPolicy ReversePolicy { get; set; }

      [XmlElement("notifySwitches")]
      public BoolPolicy NotifySwitches { get; set; }

      [XmlElement("rollingOrder")]
      public BoolPolicy RollingOrder { get; set; }

      /// <summary>
      /// The nested criteria object is written with its own policy members, each again omitted
      /// while null.
      /// </summary>
      [XmlElement("failureCriteria")]
      public DVSFailureCriteria FailureCriteria { get; set; }

      [XmlElement("uplinkPortOrder")]
      public EvteToUplinkPortOrderPolicy UplinkPortOrder { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToUplinkLacpPolicy : InheritablePolicy
   {
      [XmlElement("enable")]
      public BoolPolicy Enable { get; set; }

      [XmlElement("mode")]
      public StringPolicy Mode { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortgroupConfigSpec : DynamicData
   {
      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("numPorts")]
      public int? NumPorts { get; set; }

      /// <summary>
      /// numPorts is written only when NumPorts has a value, through the same derived-flag pattern
      /// used above.
      /// </summary>
      [XmlIgnore]
      public bool NumPortsSpecified { get { return NumPorts.HasValue; } set { } }

      [XmlElement("portNameFormat")]
      public string PortNameFormat { get; set; }

      [XmlElement("defaultPortConfig")]
      public DVPortSetting DefaultPortConfig { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Scope references are written as repeated scope elements; a null array sends none.
      /// </summary>
      [XmlElement("scope")]
      public ManagedObjectReference[] Scope { get; set; }

      [XmlElement("policy")]
      public DVPortgroupPolicy Policy { get; set; }

      [XmlElement("autoExpand")]
      public bool? AutoExpand { get; set; }

      /// <summary>
      /// autoExpand is omitted while AutoExpand is null, so false is only sent when it is set
      /// explicitly.
      /// </summary>
      [XmlIgnore]
      public bool AutoExpandSpecified { get { return AutoExpand.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDVSPortgroupPolicy : DVPortgroupPolicy
   {
      /// <summary>
      /// These three bools have no Specified flag, so all are always written, as false unless set.
      /// </summary>
      [XmlElement("vlanOverrideAllowed")]
      public bool VlanOverrideAllowed { get; set; }

      [XmlElement("uplinkTeamingOverrideAllowed")]
      public bool UplinkTeamingOverrideAllowed { get; set; }

      [XmlElement("securityPolicyOverrideAllowed")]
      public bool SecurityPolicyOverrideAllowed { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortConfigSpec : DynamicData
   {
      /// <summary>
      /// Operation and Key are sent as given; nothing here checks that they agree.
      /// </summary>
      [XmlElement("operation")]
      public string Operation { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("scope")]
      public ManagedObjectReference[] Scope { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("setting")]
      public DVPortSetting Setting { get; set; }

      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortStatus : DynamicData
   {
      /// <summary>
      /// LinkUp and Blocked are plain bools, and a missing element leaves them false after
      /// deserialization.
      /// </summary>
      [XmlElement("linkUp")]
      public bool LinkUp { get; set; }

      [XmlElement("blocked")]
      public bool Blocked { get; set; }

      [XmlElement("macAddress")]
      public string MacAddress { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchPortConnectee : DynamicData
   {
      [XmlElement("connectedEntity")]
      public ManagedObjectReference ConnectedEntity { get; set; }

      [XmlElement("nicKey")]
      public string NicKey { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("addressHint")]
      public string AddressHint { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDVSPvlanConfigSpec : DynamicData
   {
      /// <summary>
      /// The map entry is a single object, so one config spec carries one entry together with its
      /// operation.
      /// </summary>
      [XmlElement("pvlanEntry")]
      public EvteToDVSPvlanMapEntry PvlanEntry { get; set; }

      [XmlElement("operation")]
      public string Operation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EvteToDVSPvlanMapEntry : DynamicData
   {
      /// <summary>
      /// Both VLAN ids are plain ints and are always written.
      /// </summary>
      [XmlElement("primaryVlanId")]
      public int PrimaryVlanId { get; set; }

      [XmlElement("secondaryVlanId")]
      public int SecondaryVlanId { get; set; }

      [XmlElement("pvlanType")]
      public string PvlanType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EntityBackupConfig : DynamicData
   {
      [XmlElement("entityType")]
      public string EntityType { get; set; }

      /// <summary>
      /// XmlSerializer writes a byte array as base64 text, so ConfigBlob travels as one base64
      /// element.
      /// </summary>
      [XmlElement("configBlob")]
      public byte[] ConfigBlob { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("container")]
      public ManagedObjectReference Container { get; set; }

      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SelectionSet : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVSSelection : SelectionSet
   {
      /// <summary>
      /// DVSSelection and DVPortgroupSelection both derive from SelectionSet, so the export request
      /// can mix them in one array.
      /// </summary>
      [XmlElement("dvsUuid")]
      public string DvsUuid { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DVPortgroupSelection : SelectionSet
   {
      [XmlElement("dvsUuid")]
      public string DvsUuid { get; set; }

      /// <summary>
      /// Keys are written as repeated portgroupKey elements; a null array sends none.
      /// </summary>
      [XmlElement("portgroupKey")]
      public string[] PortgroupKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EntityImportResult : DynamicData
   {
      /// <summary>
      /// The entities are read back as repeated droppedEntities elements; none present leaves the
      /// array null.
      /// </summary>
      [XmlElement("droppedEntities")]
      public EntityBackupConfig[] DroppedEntities { get; set; }
   }

   public partial class DVSConfigInfo
   {
      /// <summary>
      /// These members add wire names to this part of DVSConfigInfo; a missing element leaves a
      /// property null.
      /// </summary>
      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }

      [XmlElement("uplinkPortPolicy")]
      public DVSUplinkPortPolicy UplinkPortPolicy { get; set; }

      [XmlElement("defaultPortConfig")]
      public DVPortSetting DefaultPortConfig { get; set; }
   }

   public partial class EvteToDVSConfigInfo
   {
      /// <summary>
      /// Entries are read from repeated pvlanConfig elements in document order.
      /// </summary>
      [XmlElement("pvlanConfig")]
      public EvteToDVSPvlanMapEntry[] PvlanConfig { get; set; }

      [XmlElement("linkDiscoveryProtocolConfig")]
      public LinkDiscoveryProtocolConfig LinkDiscoveryProtocolConfig { get; set; }
   }

   public partial class DVPortSetting
   {
      [XmlElement("inShapingPolicy")]
      public DVSTrafficShapingPolicy InShapingPolicy { get; set; }

      [XmlElement("outShapingPolicy")]
      public DVSTrafficShapingPolicy OutShapingPolicy { get; set; }
   }

   public partial class EvteToDVSPortSetting
   {
      /// <summary>
      /// Declared as the base VLAN spec, so Vlan can hold the id, trunk or PVLAN subclass.
      /// </summary>
      [XmlElement("vlan")]
      public EvteToDistributedVirtualSwitchVlanSpec Vlan { get; set; }

      [XmlElement("uplinkTeamingPolicy")]
      public EvteToUplinkPortTeamingPolicy UplinkTeamingPolicy { get; set; }

      [XmlElement("securityPolicy")]
      public DVSSecurityPolicy SecurityPolicy { get; set; }

      [XmlElement("lacpPolicy")]
      public EvteToUplinkLacpPolicy LacpPolicy { get; set; }
   }

   public partial class DVPortgroupConfigInfo
   {
      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }

      [XmlElement("defaultPortConfig")]
      public DVPortSetting DefaultPortConfig { get; set; }
   }

   public partial class DVPortgroupPolicy
   {
      /// <summary>
      /// These bools are read as false when their elements are absent.
      /// </summary>
      [XmlElement("shapingOverrideAllowed")]
      public bool ShapingOverrideAllowed { get; set; }

      [XmlElement("vendorConfigOverrideAllowed")]
      public bool VendorConfigOverrideAllowed { get; set; }

      [XmlElement("livePortMovingAllowed")]
      public bool LivePortMovingAllowed { get; set; }

      [XmlElement("portConfigResetAtDisconnect")]
      public bool PortConfigResetAtDisconnect { get; set; }
   }

   public partial class DVPortConfigInfo
   {
      [XmlElement("configVersion")]
      public string ConfigVersion { get; set; }
   }

   public partial class DistributedVirtualPort
   {
      /// <summary>
      /// Connectee and ProxyHost stay null when the server sends no element for them.
      /// </summary>
      [XmlElement("connectee")]
      public DistributedVirtualSwitchPortConnectee Connectee { get; set; }

      [XmlElement("proxyHost")]
      public ManagedObjectReference ProxyHost { get; set; }
   }

   public partial class DVPortState
   {
      /// <summary>
      /// RuntimeInfo stays null when the runtimeInfo element is absent.
      /// </summary>
      [XmlElement("runtimeInfo")]
      public DVPortStatus RuntimeInfo { get; set; }
   }

   /// <summary>
   /// Holds the repeated EntityBackupConfig elements of an array value and exposes them through
   /// IVimArray.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEntityBackupConfig : IVimArray
   {
      [XmlElement("EntityBackupConfig")]
      public EntityBackupConfig[] EntityBackupConfig { get; set; }

      /// <summary>
      /// Items is implemented explicitly, so it is reachable only through IVimArray, and it returns
      /// an empty array instead of null when no elements were read.
      /// </summary>
      Array IVimArray.Items { get { return EntityBackupConfig ?? new EntityBackupConfig[0]; } }
   }

   /// <summary>
   /// Each request type below pairs the _this target with the method's arguments as public fields
   /// whose XmlElement names are the wire argument names.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateDVS_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// A null spec is left out of the request rather than rejected here.
      /// </summary>
      [XmlElement("spec")]
      public DVSCreateSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureDvs_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public DVSConfigSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddDVPortgroup_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Each port group spec becomes its own spec element, so several groups travel in one
      /// request.
      /// </summary>
      [XmlElement("spec")]
      public DVPortgroupConfigSpec[] spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureDVPort_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("port")]
      public DVPortConfigSpec[] port;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PerformDvsProductSpecOperation_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// operation and productSpec are independent fields, and neither is checked against the
      /// other.
      /// </summary>
      [XmlElement("operation")]
      public string operation;
      [XmlElement("productSpec")]
      public DistributedVirtualSwitchProductSpec productSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DVSRollback_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("entityBackup")]
      public EntityBackupConfig entityBackup;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureDVPortgroup_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public DVPortgroupConfigSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DVPortgroupRollback_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("entityBackup")]
      public EntityBackupConfig entityBackup;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DVSManagerExportEntity_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Each selection is written as its own selectionSet element, whichever subclass it is.
      /// </summary>
      [XmlElement("selectionSet")]
      public SelectionSet[] selectionSet;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DVSManagerImportEntity_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("entityBackup")]
      public EntityBackupConfig[] entityBackup;
      /// <summary>
      /// importType is sent as given, next to the entityBackup elements.
      /// </summary>
      [XmlElement("importType")]
      public string importType;
   }

   public partial class Folder
   {
      /// <summary>
      /// Each wrapper method below follows the same order: it creates the request, points _this at
      /// this object's MoRef, copies the arguments, then hands the request to VimMethod.Invoke with
      /// this object's service proxy.
      /// </summary>
      public ManagedObjectReference CreateDVS_Task(DVSCreateSpec spec)
      {
         var requestType = new CreateDVS_TaskRequestType();
         // Without _this the request would carry no target object, as the arguments alone do not
         // name one.
         requestType._this = MoRef;
         requestType.spec = spec;
         // The result of Invoke is returned unchanged, and any exception it throws passes straight
         // to the caller, since nothing here catches it.
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public partial class DistributedVirtualSwitch
   {
      public ManagedObjectReference ReconfigureDvs_Task(DVSConfigSpec spec)
      {
         var requestType = new ReconfigureDvs_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The whole array goes out in one call; this method does not split it or check it.
      /// </summary>
      public ManagedObjectReference AddDVPortgroup_Task(DVPortgroupConfigSpec[] spec)
      {
         var requestType = new AddDVPortgroup_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference ReconfigureDVPort_Task(DVPortConfigSpec[] port)
      {
         var requestType = new ReconfigureDVPort_TaskRequestType();
         requestType._this = MoRef;
         requestType.port = port;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Both arguments are copied into the request as given, including null.
      /// </summary>
      public ManagedObjectReference PerformDvsProductSpecOperation_Task(string operation, DistributedVirtualSwitchProductSpec productSpec)
      {
         var requestType = new PerformDvsProductSpecOperation_TaskRequestType();
         requestType._this = MoRef;
         requestType.operation = operation;
         requestType.productSpec = productSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The backup object is passed through as given, so its blob and version go out exactly as
      /// the caller built them.
      /// </summary>
      public ManagedObjectReference DVSRollback_Task(EntityBackupConfig entityBackup)
      {
         var requestType = new DVSRollback_TaskRequestType();
         requestType._this = MoRef;
         requestType.entityBackup = entityBackup;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public partial class DistributedVirtualPortgroup
   {
      /// <summary>
      /// Same pattern as ReconfigureDvs_Task, but it takes a single port group spec rather than an
      /// array.
      /// </summary>
      public ManagedObjectReference ReconfigureDVPortgroup_Task(DVPortgroupConfigSpec spec)
      {
         var requestType = new ReconfigureDVPortgroup_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference DVPortgroupRollback_Task(EntityBackupConfig entityBackup)
      {
         var requestType = new DVPortgroupRollback_TaskRequestType();
         requestType._this = MoRef;
         requestType.entityBackup = entityBackup;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public partial class DistributedVirtualSwitchManager
   {
      /// <summary>
      /// An empty or null selection array is still sent, because no check is made here.
      /// </summary>
      public ManagedObjectReference DVSManagerExportEntity_Task(SelectionSet[] selectionSet)
      {
         var requestType = new DVSManagerExportEntity_TaskRequestType();
         requestType._this = MoRef;
         requestType.selectionSet = selectionSet;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Both the backups and importType go out in one request, in the field order of the request
      /// type.
      /// </summary>
      public ManagedObjectReference DVSManagerImportEntity_Task(EntityBackupConfig[] entityBackup, string importType)
      {
         var requestType = new DVSManagerImportEntity_TaskRequestType();
         requestType._this = MoRef;
         requestType.entityBackup = entityBackup;
         requestType.importType = importType;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
