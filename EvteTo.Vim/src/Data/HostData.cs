// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostConnectSpec : DynamicData
   {
      [XmlElement("hostName")]
      public string HostName { get; set; }

      /// <summary>
      /// Port is nullable with a Specified partner. An unset port is therefore left out of the spec
      /// instead of being sent as 0 or as a nil element, which XmlSerializer would otherwise write
      /// for a null nullable value. Reference members such as SslThumbprint are likewise omitted
      /// when null.
      /// </summary>
      [XmlElement("port")]
      public int? Port { get; set; }

      [XmlIgnore]
      public bool PortSpecified { get { return Port.HasValue; } set { } }

      [XmlElement("sslThumbprint")]
      public string SslThumbprint { get; set; }

      [XmlElement("userName")]
      public string UserName { get; set; }

      [XmlElement("password")]
      public string Password { get; set; }

      [XmlElement("vmFolder")]
      public ManagedObjectReference VmFolder { get; set; }

      /// <summary>
      /// Force is a plain bool with no Specified flag, so it is always written. A spec built
      /// without setting it sends force as false.
      /// </summary>
      [XmlElement("force")]
      public bool Force { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostSystemReconnectSpec : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostConnectInfo : DynamicData
   {
      [XmlElement("serverIp")]
      public string ServerIp { get; set; }

      [XmlElement("host")]
      public HostListSummary Host { get; set; }

      /// <summary>
      /// Vm has no wrapper element; each summary arrives as its own repeated vm element.
      /// </summary>
      [XmlElement("vm")]
      public VirtualMachineSummary[] Vm { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostServiceTicket : DynamicData
   {
      [XmlElement("host")]
      public string Host { get; set; }

      /// <summary>
      /// Port follows the same optional-port rule as HostConnectSpec: the Specified getter follows
      /// HasValue, so a null port writes no element.
      /// </summary>
      [XmlElement("port")]
      public int? Port { get; set; }

      [XmlIgnore]
      public bool PortSpecified { get { return Port.HasValue; } set { } }

      [XmlElement("sslThumbprint")]
      public string SslThumbprint { get; set; }

      [XmlElement("service")]
      public string Service { get; set; }

      [XmlElement("sessionId")]
      public string SessionId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMaintenanceSpec : DynamicData
   {
      /// <summary>
      /// VsanMode is a nested object, not an enum. A null value omits the vsanMode element, while
      /// Purpose is free text sent as given.
      /// </summary>
      [XmlElement("vsanMode")]
      public VsanHostDecommissionMode VsanMode { get; set; }

      [XmlElement("purpose")]
      public string Purpose { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostDecommissionMode : DynamicData
   {
      [XmlElement("objectAction")]
      public string ObjectAction { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostRuntimeInfo : DynamicData
   {
      /// <summary>
      /// Both state enums are non-nullable. A runtime element that lacks connectionState or
      /// powerState reads back as the first member, connected or poweredOn, not as missing, so
      /// absence cannot be told apart from that state.
      /// </summary>
      [XmlElement("connectionState")]
      public HostSystemConnectionState ConnectionState { get; set; }

      [XmlElement("powerState")]
      public HostSystemPowerState PowerState { get; set; }

      [XmlElement("inMaintenanceMode")]
      public bool InMaintenanceMode { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostListSummary : DynamicData
   {
      /// <summary>
      /// Nested summaries stay null when their elements are absent. RebootRequired is a plain bool,
      /// so in that case it reads as false.
      /// </summary>
      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("hardware")]
      public HostHardwareSummary Hardware { get; set; }

      [XmlElement("runtime")]
      public HostRuntimeInfo Runtime { get; set; }

      [XmlElement("config")]
      public HostConfigSummary Config { get; set; }

      [XmlElement("quickStats")]
      public HostListSummaryQuickStats QuickStats { get; set; }

      [XmlElement("rebootRequired")]
      public bool RebootRequired { get; set; }

      /// <summary>
      /// Both EVC mode keys are plain strings carried exactly as sent, with no enum to check them
      /// against.
      /// </summary>
      [XmlElement("maxEVCModeKey")]
      public string MaxEVCModeKey { get; set; }

      [XmlElement("currentEVCModeKey")]
      public string CurrentEVCModeKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostHardwareSummary : DynamicData
   {
      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("model")]
      public string Model { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("otherIdentifyingInfo")]
      public HostSystemIdentificationInfo[] OtherIdentifyingInfo { get; set; }

      /// <summary>
      /// MemorySize is a long so that values beyond int range fit. For example, 68719476736 is
      /// about 32 times int.MaxValue (2147483647) and would not parse into an int.
      /// </summary>
      [XmlElement("memorySize")]
      public long MemorySize { get; set; }

      [XmlElement("cpuModel")]
      public string CpuModel { get; set; }

      [XmlElement("cpuMhz")]
      public int CpuMhz { get; set; }

      /// <summary>
      /// Package and core counts are shorts, holding at most 32767. Element text outside the short
      /// range cannot be read into them.
      /// </summary>
      [XmlElement("numCpuPkgs")]
      public short NumCpuPkgs { get; set; }

      [XmlElement("numCpuCores")]
      public short NumCpuCores { get; set; }

      [XmlElement("numNics")]
      public int NumNics { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostConfigSummary : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("port")]
      public int Port { get; set; }

      [XmlElement("sslThumbprint")]
      public string SslThumbprint { get; set; }

      [XmlElement("product")]
      public AboutInfo Product { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostListSummaryQuickStats : DynamicData
   {
      /// <summary>
      /// Each quick stat is optional. A null stat writes no element, and an absent element leaves
      /// the stat null, so readers check HasValue before using the number.
      /// </summary>
      [XmlElement("overallCpuUsage")]
      public int? OverallCpuUsage { get; set; }

      [XmlIgnore]
      public bool OverallCpuUsageSpecified { get { return OverallCpuUsage.HasValue; } set { } }

      [XmlElement("overallMemoryUsage")]
      public int? OverallMemoryUsage { get; set; }

      [XmlIgnore]
      public bool OverallMemoryUsageSpecified { get { return OverallMemoryUsage.HasValue; } set { } }

      [XmlElement("uptime")]
      public int? Uptime { get; set; }

      [XmlIgnore]
      public bool UptimeSpecified { get { return Uptime.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostSystemIdentificationInfo : DynamicData
   {
      [XmlElement("identifierValue")]
      public string IdentifierValue { get; set; }

      [XmlElement("identifierType")]
      public ElementDescription IdentifierType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostHardwareInfo : DynamicData
   {
      /// <summary>
      /// CpuInfo is a single summary object, while CpuPkg and PciDevice are arrays whose items
      /// arrive as repeated cpuPkg and pciDevice elements.
      /// </summary>
      [XmlElement("cpuInfo")]
      public HostCpuInfo CpuInfo { get; set; }

      [XmlElement("cpuPkg")]
      public HostCpuPackage[] CpuPkg { get; set; }

      [XmlElement("memorySize")]
      public long MemorySize { get; set; }

      [XmlElement("pciDevice")]
      public HostPciDevice[] PciDevice { get; set; }

      [XmlElement("biosInfo")]
      public HostBIOSInfo BiosInfo { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostCpuInfo : DynamicData
   {
      [XmlElement("numCpuCores")]
      public short NumCpuCores { get; set; }

      /// <summary>
      /// Hz is a long because clock rates in hertz pass int.MaxValue. For example, 2600000000 does
      /// not fit in an int.
      /// </summary>
      [XmlElement("hz")]
      public long Hz { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostCpuPackage : DynamicData
   {
      [XmlElement("index")]
      public short Index { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("hz")]
      public long Hz { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostBIOSInfo : DynamicData
   {
      [XmlElement("biosVersion")]
      public string BiosVersion { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPciDevice : DynamicData
   {
      /// <summary>
      /// Id is a string, the class, vendor and device identifiers are shorts, and bus, slot and
      /// function are signed bytes. Each element's text must parse into its type's range: -32768 to
      /// 32767 for short, -128 to 127 for sbyte.
      /// </summary>
      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("classId")]
      public short ClassId { get; set; }

      [XmlElement("bus")]
      public sbyte Bus { get; set; }

      [XmlElement("slot")]
      public sbyte Slot { get; set; }

      [XmlElement("function")]
      public sbyte Function { get; set; }

      [XmlElement("vendorId")]
      public short VendorId { get; set; }

      [XmlElement("subVendorId")]
      public short SubVendorId { get; set; }

      [XmlElement("vendorName")]
      public string VendorName { get; set; }

      [XmlElement("deviceId")]
      public short DeviceId { get; set; }

      [XmlElement("subDeviceId")]
      public short SubDeviceId { get; set; }

      [XmlElement("deviceName")]
      public string DeviceName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostCapability : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostConfigManager : DynamicData
   {
      /// <summary>
      /// Every serialized member is a reference to a manager object. Null references write no
      /// element, so the object carries only the managers that are set.
      /// </summary>
      [XmlElement("datastoreSystem")]
      public ManagedObjectReference DatastoreSystem { get; set; }

      [XmlElement("storageSystem")]
      public ManagedObjectReference StorageSystem { get; set; }

      [XmlElement("networkSystem")]
      public ManagedObjectReference NetworkSystem { get; set; }

      [XmlElement("vmotionSystem")]
      public ManagedObjectReference VmotionSystem { get; set; }

      [XmlElement("virtualNicManager")]
      public ManagedObjectReference VirtualNicManager { get; set; }

      [XmlElement("serviceSystem")]
      public ManagedObjectReference ServiceSystem { get; set; }

      [XmlElement("firewallSystem")]
      public ManagedObjectReference FirewallSystem { get; set; }

      [XmlElement("advancedOption")]
      public ManagedObjectReference AdvancedOption { get; set; }

      [XmlElement("diagnosticSystem")]
      public ManagedObjectReference DiagnosticSystem { get; set; }

      [XmlElement("autoStartManager")]
      public ManagedObjectReference AutoStartManager { get; set; }

      [XmlElement("snmpSystem")]
      public ManagedObjectReference SnmpSystem { get; set; }

      [XmlElement("dateTimeSystem")]
      public ManagedObjectReference DateTimeSystem { get; set; }

      [XmlElement("patchManager")]
      public ManagedObjectReference PatchManager { get; set; }

      [XmlElement("firmwareSystem")]
      public ManagedObjectReference FirmwareSystem { get; set; }

      [XmlElement("pciPassthruSystem")]
      public ManagedObjectReference PciPassthruSystem { get; set; }

      [XmlElement("licenseManager")]
      public ManagedObjectReference LicenseManager { get; set; }

      [XmlElement("kernelModuleSystem")]
      public ManagedObjectReference KernelModuleSystem { get; set; }

      [XmlElement("authenticationManager")]
      public ManagedObjectReference AuthenticationManager { get; set; }

      [XmlElement("vsanSystem")]
      public ManagedObjectReference VsanSystem { get; set; }

      [XmlElement("userDirectory")]
      public ManagedObjectReference UserDirectory { get; set; }

      [XmlElement("accountManager")]
      public ManagedObjectReference AccountManager { get; set; }

      /// <summary>
      /// LinkedView is ignored by XmlSerializer, so it never appears in the XML. It stays null
      /// after deserialization until code assigns it.
      /// </summary>
      [XmlIgnore]
      public HostConfigManager_LinkedView LinkedView { get; set; }
   }

   /// <summary>
   /// Holds typed view objects whose property names match references in HostConfigManager, such as
   /// DatastoreSystem in both. It has no XmlType and is never serialized, because the only property
   /// pointing to it is marked XmlIgnore.
   /// </summary>
   public class HostConfigManager_LinkedView
   {
      public HostDatastoreSystem DatastoreSystem { get; set; }

      public HostStorageSystem StorageSystem { get; set; }

      public HostNetworkSystem NetworkSystem { get; set; }

      public HostVirtualNicManager VirtualNicManager { get; set; }

      public HostServiceSystem ServiceSystem { get; set; }

      public HostFirewallSystem FirewallSystem { get; set; }

      /// <summary>
      /// This property has the same name as the advancedOption reference, but its view type is
      /// OptionManager, so name and type do not match here.
      /// </summary>
      public OptionManager AdvancedOption { get; set; }

      public HostDiagnosticSystem DiagnosticSystem { get; set; }

      public HostAutoStartManager AutoStartManager { get; set; }

      public HostSnmpSystem SnmpSystem { get; set; }

      public HostDateTimeSystem DateTimeSystem { get; set; }

      public HostPatchManager PatchManager { get; set; }

      public HostFirmwareSystem FirmwareSystem { get; set; }

      public HostKernelModuleSystem KernelModuleSystem { get; set; }

      public HostAuthenticationManager AuthenticationManager { get; set; }

      public HostVsanSystem VsanSystem { get; set; }

      /// <summary>
      /// This property has the same name as the accountManager reference, but its view type is
      /// HostLocalAccountManager.
      /// </summary>
      public HostLocalAccountManager AccountManager { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostConfigInfo : DynamicData
   {
      /// <summary>
      /// Each section is its own nested object or array. Sections left null write nothing, so a
      /// config object carries only the parts that were filled.
      /// </summary>
      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("product")]
      public AboutInfo Product { get; set; }

      [XmlElement("hyperThread")]
      public HostHyperThreadScheduleInfo HyperThread { get; set; }

      [XmlElement("network")]
      public HostNetworkInfo Network { get; set; }

      [XmlElement("vmotion")]
      public HostVMotionInfo Vmotion { get; set; }

      [XmlElement("virtualNicManagerInfo")]
      public HostVirtualNicManagerInfo VirtualNicManagerInfo { get; set; }

      [XmlElement("capabilities")]
      public HostNetCapabilities Capabilities { get; set; }

      [XmlElement("service")]
      public HostServiceInfo Service { get; set; }

      [XmlElement("firewall")]
      public HostFirewallInfo Firewall { get; set; }

      [XmlElement("autoStart")]
      public HostAutoStartManagerConfig AutoStart { get; set; }

      /// <summary>
      /// Option holds the current values and OptionDef the definitions. Both are arrays written as
      /// repeated option and optionDef elements.
      /// </summary>
      [XmlElement("option")]
      public OptionValue[] Option { get; set; }

      [XmlElement("optionDef")]
      public OptionDef[] OptionDef { get; set; }

      [XmlElement("dateTimeInfo")]
      public HostDateTimeInfo DateTimeInfo { get; set; }

      [XmlElement("flags")]
      public HostFlagInfo Flags { get; set; }

      [XmlElement("pciPassthruInfo")]
      public HostPciPassthruInfo[] PciPassthruInfo { get; set; }

      /// <summary>
      /// Under XmlElement, an sbyte[] is written as one certificate element per signed value, not
      /// as a single base64 block, which XmlSerializer uses only for byte[]. Each item must lie in
      /// -128 to 127.
      /// </summary>
      [XmlElement("certificate")]
      public sbyte[] Certificate { get; set; }

      [XmlElement("sslThumbprintData")]
      public HostSslThumbprintInfo[] SslThumbprintData { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostHyperThreadScheduleInfo : DynamicData
   {
      /// <summary>
      /// All three are plain bools, so each is always written, as false when unset.
      /// </summary>
      [XmlElement("available")]
      public bool Available { get; set; }

      [XmlElement("active")]
      public bool Active { get; set; }

      [XmlElement("config")]
      public bool Config { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVMotionInfo : DynamicData
   {
      [XmlElement("netConfig")]
      public HostVMotionNetConfig NetConfig { get; set; }

      [XmlElement("ipConfig")]
      public HostIpConfig IpConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVMotionNetConfig : DynamicData
   {
      [XmlElement("selectedVnic")]
      public string SelectedVnic { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNetCapabilities : DynamicData
   {
      /// <summary>
      /// NicTeamingPolicy has no wrapper element, so each policy name appears as its own repeated
      /// nicTeamingPolicy element.
      /// </summary>
      [XmlElement("nicTeamingPolicy")]
      public string[] NicTeamingPolicy { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFlagInfo : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPciPassthruInfo : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("passthruEnabled")]
      public bool PassthruEnabled { get; set; }

      [XmlElement("passthruCapable")]
      public bool PassthruCapable { get; set; }

      [XmlElement("passthruActive")]
      public bool PassthruActive { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostAuthenticationManagerInfo : DynamicData
   {
      /// <summary>
      /// AuthConfig is typed as the base store info. A derived entry such as
      /// HostActiveDirectoryInfo is marked by an xsi:type attribute on its authConfig element.
      /// </summary>
      [XmlElement("authConfig")]
      public HostAuthenticationStoreInfo[] AuthConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostAuthenticationStoreInfo : DynamicData
   {
      [XmlElement("enabled")]
      public bool Enabled { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDirectoryStoreInfo : HostAuthenticationStoreInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostLocalAuthenticationInfo : HostAuthenticationStoreInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostActiveDirectoryInfo : HostDirectoryStoreInfo
   {
      /// <summary>
      /// These members exist only on the Active Directory subtype. Base HostAuthenticationStoreInfo
      /// entries carry just the enabled flag.
      /// </summary>
      [XmlElement("joinedDomain")]
      public string JoinedDomain { get; set; }

      [XmlElement("trustedDomain")]
      public string[] TrustedDomain { get; set; }

      [XmlElement("domainMembershipStatus")]
      public string DomainMembershipStatus { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostAccountSpec : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }

      /// <summary>
      /// Password is an ordinary string element, written as plain text like the id and description
      /// beside it.
      /// </summary>
      [XmlElement("password")]
      public string Password { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPosixAccountSpec : HostAccountSpec
   {
      /// <summary>
      /// ShellAccess is optional on the POSIX subtype. When it is null, no shellAccess element is
      /// written, and the inherited id, password and description are still sent.
      /// </summary>
      [XmlElement("shellAccess")]
      public bool? ShellAccess { get; set; }

      [XmlIgnore]
      public bool ShellAccessSpecified { get { return ShellAccess.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostAutoStartManagerConfig : DynamicData
   {
      [XmlElement("defaults")]
      public AutoStartDefaults Defaults { get; set; }

      [XmlElement("powerInfo")]
      public AutoStartPowerInfo[] PowerInfo { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AutoStartDefaults : DynamicData
   {
      /// <summary>
      /// All four defaults are nullable with Specified partners, so one setting can be sent alone.
      /// For example, setting only StartDelay to 120 writes just a startDelay element.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("startDelay")]
      public int? StartDelay { get; set; }

      [XmlIgnore]
      public bool StartDelaySpecified { get { return StartDelay.HasValue; } set { } }

      [XmlElement("stopDelay")]
      public int? StopDelay { get; set; }

      [XmlIgnore]
      public bool StopDelaySpecified { get { return StopDelay.HasValue; } set { } }

      [XmlElement("waitForHeartbeat")]
      public bool? WaitForHeartbeat { get; set; }

      [XmlIgnore]
      public bool WaitForHeartbeatSpecified { get { return WaitForHeartbeat.HasValue; } set { } }

      [XmlElement("stopAction")]
      public string StopAction { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AutoStartPowerInfo : DynamicData
   {
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      /// <summary>
      /// Unlike the defaults above, these ints have no Specified flags and are always written. An
      /// entry built without setting StartOrder sends 0.
      /// </summary>
      [XmlElement("startOrder")]
      public int StartOrder { get; set; }

      [XmlElement("startDelay")]
      public int StartDelay { get; set; }

      /// <summary>
      /// WaitForHeartbeat is a non-nullable enum. It is always written and, when not set, goes out
      /// as yes, its first member.
      /// </summary>
      [XmlElement("waitForHeartbeat")]
      public AutoStartWaitHeartbeatSetting WaitForHeartbeat { get; set; }

      [XmlElement("startAction")]
      public string StartAction { get; set; }

      [XmlElement("stopDelay")]
      public int StopDelay { get; set; }

      [XmlElement("stopAction")]
      public string StopAction { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDateTimeInfo : DynamicData
   {
      /// <summary>
      /// TimeZone here is the structured zone object. HostDateTimeConfig below takes a plain string
      /// key under the same timeZone element name.
      /// </summary>
      [XmlElement("timeZone")]
      public HostDateTimeSystemTimeZone TimeZone { get; set; }

      [XmlElement("ntpConfig")]
      public HostNtpConfig NtpConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDateTimeConfig : DynamicData
   {
      [XmlElement("timeZone")]
      public string TimeZone { get; set; }

      [XmlElement("ntpConfig")]
      public HostNtpConfig NtpConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNtpConfig : DynamicData
   {
      /// <summary>
      /// Server has no wrapper element; each server is its own repeated server element.
      /// </summary>
      [XmlElement("server")]
      public string[] Server { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDateTimeSystemTimeZone : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("gmtOffset")]
      public int GmtOffset { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiagnosticPartition : DynamicData
   {
      [XmlElement("storageType")]
      public string StorageType { get; set; }

      [XmlElement("diagnosticType")]
      public string DiagnosticType { get; set; }

      [XmlElement("slots")]
      public int Slots { get; set; }

      /// <summary>
      /// Id is a nested disk-name-and-partition pair rather than a string, so a null Id writes no
      /// id element.
      /// </summary>
      [XmlElement("id")]
      public HostScsiDiskPartition Id { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostScsiDiskPartition : DynamicData
   {
      [XmlElement("diskName")]
      public string DiskName { get; set; }

      [XmlElement("partition")]
      public int Partition { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFirewallInfo : DynamicData
   {
      [XmlElement("defaultPolicy")]
      public HostFirewallDefaultPolicy DefaultPolicy { get; set; }

      [XmlElement("ruleset")]
      public HostFirewallRuleset[] Ruleset { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFirewallDefaultPolicy : DynamicData
   {
      /// <summary>
      /// Both blocked flags are optional, so a policy can carry just one of them. The other flag
      /// writes no element while it is null.
      /// </summary>
      [XmlElement("incomingBlocked")]
      public bool? IncomingBlocked { get; set; }

      [XmlIgnore]
      public bool IncomingBlockedSpecified { get { return IncomingBlocked.HasValue; } set { } }

      [XmlElement("outgoingBlocked")]
      public bool? OutgoingBlocked { get; set; }

      [XmlIgnore]
      public bool OutgoingBlockedSpecified { get { return OutgoingBlocked.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFirewallRuleset : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("label")]
      public string Label { get; set; }

      [XmlElement("required")]
      public bool Required { get; set; }

      /// <summary>
      /// Rule has no wrapper element; each rule is a repeated rule element inside the ruleset.
      /// </summary>
      [XmlElement("rule")]
      public HostFirewallRule[] Rule { get; set; }

      [XmlElement("service")]
      public string Service { get; set; }

      [XmlElement("enabled")]
      public bool Enabled { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFirewallRule : DynamicData
   {
      [XmlElement("port")]
      public int Port { get; set; }

      /// <summary>
      /// Port is always written, and EndPort only when it has a value. A rule with Port 8000 and no
      /// EndPort writes just port; setting EndPort to 8100 adds an endPort element holding 8100.
      /// </summary>
      [XmlElement("endPort")]
      public int? EndPort { get; set; }

      [XmlIgnore]
      public bool EndPortSpecified { get { return EndPort.HasValue; } set { } }

      /// <summary>
      /// Direction is a non-nullable enum. It is always written, as inbound when left unset.
      /// </summary>
      [XmlElement("direction")]
      public HostFirewallRuleDirection Direction { get; set; }

      [XmlElement("portType")]
      public string PortType { get; set; }

      [XmlElement("protocol")]
      public string Protocol { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostServiceInfo : DynamicData
   {
      [XmlElement("service")]
      public HostService[] Service { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostService : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("label")]
      public string Label { get; set; }

      [XmlElement("required")]
      public bool Required { get; set; }

      [XmlElement("uninstallable")]
      public bool Uninstallable { get; set; }

      [XmlElement("running")]
      public bool Running { get; set; }

      [XmlElement("ruleset")]
      public string[] Ruleset { get; set; }

      /// <summary>
      /// Policy is a string, so its text is sent and read without checking against any enum.
      /// </summary>
      [XmlElement("policy")]
      public string Policy { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostSnmpConfigSpec : DynamicData
   {
      /// <summary>
      /// Enabled and Port are optional, so a spec can change one of them without sending the other.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("port")]
      public int? Port { get; set; }

      [XmlIgnore]
      public bool PortSpecified { get { return Port.HasValue; } set { } }

      [XmlElement("readOnlyCommunities")]
      public string[] ReadOnlyCommunities { get; set; }

      /// <summary>
      /// ReadOnlyCommunities and TrapTargets are arrays written as repeated elements. A null array
      /// sends none.
      /// </summary>
      [XmlElement("trapTargets")]
      public HostSnmpDestination[] TrapTargets { get; set; }

      [XmlElement("option")]
      public KeyValue[] Option { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostSnmpDestination : DynamicData
   {
      [XmlElement("hostName")]
      public string HostName { get; set; }

      /// <summary>
      /// Port is a plain int, so every destination writes a port element, 0 when unset.
      /// </summary>
      [XmlElement("port")]
      public int Port { get; set; }

      [XmlElement("community")]
      public string Community { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostSnmpSystemAgentLimits : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class KernelModuleInfo : DynamicData
   {
      /// <summary>
      /// Id, Loaded and Enabled are value types with no Specified flag. When their elements are
      /// absent, they read back as 0 and false.
      /// </summary>
      [XmlElement("id")]
      public int Id { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("filename")]
      public string Filename { get; set; }

      [XmlElement("optionString")]
      public string OptionString { get; set; }

      [XmlElement("loaded")]
      public bool Loaded { get; set; }

      [XmlElement("enabled")]
      public bool Enabled { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPatchManagerLocator : DynamicData
   {
      [XmlElement("url")]
      public string Url { get; set; }

      [XmlElement("proxy")]
      public string Proxy { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPatchManagerPatchManagerOperationSpec : DynamicData
   {
      [XmlElement("proxy")]
      public string Proxy { get; set; }

      /// <summary>
      /// Port is optional like the other Specified-backed ports. Proxy, UserName and Password are
      /// omitted when null.
      /// </summary>
      [XmlElement("port")]
      public int? Port { get; set; }

      [XmlIgnore]
      public bool PortSpecified { get { return Port.HasValue; } set { } }

      [XmlElement("userName")]
      public string UserName { get; set; }

      [XmlElement("password")]
      public string Password { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPatchManagerResult : DynamicData
   {
      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("status")]
      public HostPatchManagerStatus[] Status { get; set; }

      /// <summary>
      /// XmlResult is a plain string, so any markup it holds is escaped as text when written and
      /// comes back as unparsed text.
      /// </summary>
      [XmlElement("xmlResult")]
      public string XmlResult { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPatchManagerStatus : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("applicable")]
      public bool Applicable { get; set; }

      /// <summary>
      /// Reason has no wrapper element; each reason is a repeated reason element.
      /// </summary>
      [XmlElement("reason")]
      public string[] Reason { get; set; }

      [XmlElement("integrity")]
      public string Integrity { get; set; }

      [XmlElement("installed")]
      public bool Installed { get; set; }

      [XmlElement("restartRequired")]
      public bool RestartRequired { get; set; }

      [XmlElement("reconnectRequired")]
      public bool ReconnectRequired { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVirtualNicManagerInfo : DynamicData
   {
      [XmlElement("netConfig")]
      public VirtualNicManagerNetConfig[] NetConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualNicManagerNetConfig : DynamicData
   {
      [XmlElement("nicType")]
      public string NicType { get; set; }

      /// <summary>
      /// This SelectedVnic is an array with one selectedVnic element per entry, unlike
      /// HostVMotionNetConfig.SelectedVnic, which is a single string.
      /// </summary>
      [XmlElement("selectedVnic")]
      public string[] SelectedVnic { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostConfigInfo : DynamicData
   {
      /// <summary>
      /// Enabled is optional, and the nested storage and network infos are omitted when null.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("hostSystem")]
      public ManagedObjectReference HostSystem { get; set; }

      [XmlElement("storageInfo")]
      public VsanHostConfigInfoStorageInfo StorageInfo { get; set; }

      [XmlElement("networkInfo")]
      public VsanHostConfigInfoNetworkInfo NetworkInfo { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostConfigInfoStorageInfo : DynamicData
   {
      /// <summary>
      /// AutoClaimStorage is optional and written only when set. DiskMapping is repeated once per
      /// mapping.
      /// </summary>
      [XmlElement("autoClaimStorage")]
      public bool? AutoClaimStorage { get; set; }

      [XmlIgnore]
      public bool AutoClaimStorageSpecified { get { return AutoClaimStorage.HasValue; } set { } }

      [XmlElement("diskMapping")]
      public VsanHostDiskMapping[] DiskMapping { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostConfigInfoNetworkInfo : DynamicData
   {
      [XmlElement("port")]
      public VsanHostConfigInfoNetworkInfoPortConfig[] Port { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostConfigInfoNetworkInfoPortConfig : DynamicData
   {
      [XmlElement("ipConfig")]
      public VsanHostIpConfig IpConfig { get; set; }

      [XmlElement("device")]
      public string Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostIpConfig : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostDiskMapping : DynamicData
   {
      [XmlElement("ssd")]
      public HostScsiDisk Ssd { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanHostDiskResult : DynamicData
   {
      [XmlElement("disk")]
      public HostScsiDisk Disk { get; set; }

      [XmlElement("state")]
      public string State { get; set; }

      /// <summary>
      /// Error is a LocalizedMethodFault that stays null when no error element is present. The
      /// fault inside it names its concrete subtype with xsi:type.
      /// </summary>
      [XmlElement("error")]
      public LocalizedMethodFault Error { get; set; }

      /// <summary>
      /// Degraded is optional, so a result with no degraded element leaves it null, not false.
      /// </summary>
      [XmlElement("degraded")]
      public bool? Degraded { get; set; }

      [XmlIgnore]
      public bool DegradedSpecified { get { return Degraded.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanClusterConfigInfo : DynamicData
   {
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("defaultConfig")]
      public VsanClusterConfigInfoHostDefaultInfo DefaultConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanClusterConfigInfoHostDefaultInfo : DynamicData
   {
      [XmlElement("uuid")]
      public string Uuid { get; set; }

      /// <summary>
      /// AutoClaimStorage is optional here as in the host storage info, while Uuid is omitted when
      /// null.
      /// </summary>
      [XmlElement("autoClaimStorage")]
      public bool? AutoClaimStorage { get; set; }

      [XmlIgnore]
      public bool AutoClaimStorageSpecified { get { return AutoClaimStorage.HasValue; } set { } }
   }

   /// <summary>
   /// Members are matched by exact name. A notResponding value maps to notResponding, and any
   /// unlisted or differently cased text makes deserialization fail.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostSystemConnectionState
   {
      connected,
      notResponding,
      disconnected,
   }

   /// <summary>
   /// PowerState defaults to poweredOn, the first member, when a value is never assigned. standBy
   /// is written with its capital B exactly as spelled.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostSystemPowerState
   {
      poweredOn,
      poweredOff,
      standBy,
      unknown,
   }

   /// <summary>
   /// Members are written by name, such as guestShutdown or systemDefault. Changing a name changes
   /// the text sent.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum AutoStartAction
   {
      none,
      systemDefault,
      powerOn,
      powerOff,
      guestShutdown,
      suspend,
   }

   /// <summary>
   /// A non-nullable field of this type that is never assigned is written as yes, the first member.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum AutoStartWaitHeartbeatSetting
   {
      yes,
      no,
      systemDefault,
   }

   /// <summary>
   /// Direction values go out as inbound or outbound, matching these names exactly.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostFirewallRuleDirection
   {
      inbound,
      outbound,
   }

   /// <summary>
   /// The names on, automatic and off are the exact texts this enum reads and writes.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostServicePolicy
   {
      on,
      automatic,
      off,
   }

   /// <summary>
   /// The names mix cases, as in vSphereReplicationNFC, nvmeTcp and nvmeRdma. Each is written
   /// exactly as spelled, so the spelling is the XML value.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostVirtualNicManagerNicType
   {
      vmotion,
      faultToleranceLogging,
      vSphereReplication,
      vSphereReplicationNFC,
      management,
      vsan,
      vSphereProvisioning,
      vsanWitness,
      vSphereBackupNFC,
      ptp,
      nvmeTcp,
      nvmeRdma,
   }
}
