/*
 * Declares read-only contracts for cloud inventory objects (organizations, virtual data centers,
 * networks, catalogs, media, vApps, VMs, templates, users, roles and rights), the enums that
 * describe their states and modes, and a class of string constants. Every interface member is a
 * getter, so consumers only read values through these contracts. The interfaces refer to one
 * another (an OrgVdc points to its ProviderVdc and Org, a CIVM to its OrgVdc and CIVApp), so
 * callers move from one object to a related one through properties. Nullable properties let an
 * implementation report a value as absent instead of as zero or false.
 */
namespace EvteTo.VimAutomation.Cloud.Types.V1
{
    using System;
    
    #line hidden

    using System.ComponentModel;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using System.Net;

    /// <summary>
    /// Each of the 27 constants holds a string equal to its own identifier, and most of them match
    /// the name of an interface declared in this namespace, so renaming an interface without
    /// touching its constant makes the two disagree.
    /// </summary>
    public static class DnKeyListCI
    {
        public const string CINetworkAdapter = "CINetworkAdapter";
        public const string Catalog = "Catalog";
        public const string ExternalNetwork = "ExternalNetwork";
        public const string Media = "Media";
        public const string NetworkPool = "NetworkPool";
        public const string Org = "Org";
        public const string OrgNetwork = "OrgNetwork";
        public const string OrgVdcNetwork = "OrgVdcNetwork";
        public const string OrgVdc = "OrgVdc";
        public const string CIPortGroupReference = "CIPortGroupReference";
        public const string ProviderVdc = "ProviderVdc";
        public const string CISearchResult = "CISearchResult";
        public const string CIServer = "CIServer";
        public const string CIVAppTemplate = "CIVAppTemplate";
        public const string CIVirtualCenterServer = "CIVirtualCenterServer";
        public const string CITask = "CITask";
        public const string CIGroup = "CIGroup";
        public const string CIRole = "CIRole";
        public const string CIUser = "CIUser";
        public const string CIRight = "CIRight";
        public const string CIVApp = "CIVApp";
        public const string CIVAppNetwork = "CIVAppNetwork";
        public const string CIVM = "CIVM";
        public const string CIDatastore = "CIDatastore";
        public const string CIVAppStartRule = "CIVAppStartRule";
        public const string CIAccessControlRule = "CIAccessControlRule";
        public const string CIVMTemplate = "CIVMTemplate";
    }

    /// <summary>
    /// Used, total and VLAN values are nullable, so null means the value is not reported, which is
    /// different from a count of 0.
    /// </summary>
    public interface ExternalNetwork : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObjectBase
    {
        int? VlanId { get; }
        IPAddress Gateway { get; }
        IPAddress PrimaryDns { get; }
        IPAddress SecondaryDns { get; }
        int? UsedIpCount { get; }
        int? TotalIpCount { get; }
        /// <summary>
        /// Netmask is a string here, while gateway and DNS servers are IPAddress values, so a
        /// caller must parse it before doing address arithmetic.
        /// </summary>
        string Netmask { get; }
        string DnsSuffix { get; }
        IPRangeList StaticIPPool { get; }
    }

    /// <summary>
    /// Size is exposed twice, once in MB and once in GB. Nothing in this contract ties the two
    /// together, so an implementation has to keep them consistent itself.
    /// </summary>
    public interface Media : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        string Status { get; }
        bool Published { get; }
        decimal StorageUsedMB { get; }
        decimal StorageUsedGB { get; }
        Catalog Catalog { get; }
        CIUser Owner { get; }
        MediaType MediaType { get; }
        OrgVdc OrgVdc { get; }
    }

    /// <summary>
    /// Used and Capacity are nullable counts. A consumer working out free space should handle null
    /// before subtracting, for example Capacity 100 and Used 40 give 60, but either side being null
    /// gives no result.
    /// </summary>
    public interface NetworkPool : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObjectBase, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualSwitchRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualSwitchRelatedObjectBase
    {
        int? Used { get; }
        int? Capacity { get; }
    }

    public interface Org : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        string FullName { get; }
    }

    /// <summary>
    /// Its members match OrgVdcNetwork except that this one names the gateway Gateway and reaches
    /// the Org, external network and network pool, while OrgVdcNetwork uses DefaultGateway and
    /// reaches an OrgVdc.
    /// </summary>
    public interface OrgNetwork : OrgNetworkBase, CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObjectBase
    {
        IPAddress Gateway { get; }
        IPAddress PrimaryDns { get; }
        IPAddress SecondaryDns { get; }
        string Netmask { get; }
        string DnsSuffix { get; }
        Org Org { get; }
        ExternalNetwork ExternalNetwork { get; }
        NetworkPool NetworkPool { get; }
        OrgNetworkType NetworkType { get; }
        IPRangeList StaticIPPool { get; }
    }

    /// <summary>
    /// CPU figures are double values in GHz, while memory and storage are decimal values in GB.
    /// Mixing them in one calculation needs an explicit conversion.
    /// </summary>
    public interface OrgVdc : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        OrgVdcAllocationModel AllocationModel { get; }
        bool? Enabled { get; }
        ProviderVdc ProviderVdc { get; }
        Org Org { get; }
        double? CpuUsedGhz { get; }
        double? CpuLimitGhz { get; }
        double? CpuAllocationGhz { get; }
        double? CpuOverheadGhz { get; }
        decimal? MemoryUsedGB { get; }
        decimal? MemoryLimitGB { get; }
        decimal? MemoryAllocationGB { get; }
        decimal? MemoryOverheadGB { get; }
        decimal? StorageUsedGB { get; }
        decimal? StorageLimitGB { get; }
        decimal? StorageAllocationGB { get; }
        decimal? StorageOverheadGB { get; }
        int? VAppCount { get; }
        /// <summary>
        /// Because Status is a nullable enum, a null status stays distinct from
        /// OrgVdcStatus.Unknown.
        /// </summary>
        OrgVdcStatus? Status { get; }
        NetworkPool NetworkPool { get; }
        int? NetworkMaxCount { get; }
        int? VMMaxCount { get; }
        int? NicMaxCount { get; }
        int? MemoryGuaranteedPercent { get; }
        int? CpuGuaranteedPercent { get; }
        long? VMCpuCoreMHz { get; }
        bool? ThinProvisioned { get; }
        bool? UseFastProvisioning { get; }
    }

    public interface OrgVdcNetwork : OrgNetworkBase, CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObjectBase
    {
        IPAddress DefaultGateway { get; }
        IPAddress PrimaryDns { get; }
        IPAddress SecondaryDns { get; }
        string Netmask { get; }
        string DnsSuffix { get; }
        OrgVdc OrgVdc { get; }
        OrgNetworkType NetworkType { get; }
        IPRangeList StaticIPPool { get; }
    }

    /// <summary>
    /// These members spell the unit GHz, while OrgVdc spells it Ghz. Code that maps properties by
    /// name has to treat the two spellings separately.
    /// </summary>
    public interface ProviderVdc : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.DatastoreRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.DatastoreRelatedObjectBase, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.ResourcePoolRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.ResourcePoolRelatedObjectBase
    {
        decimal? StorageUsedGB { get; }
        decimal? StorageOverheadGB { get; }
        decimal? StorageTotalGB { get; }
        decimal? StorageAllocatedGB { get; }
        ProviderVdcStatus? Status { get; }
        decimal? MemoryUsedGB { get; }
        decimal? MemoryOverheadGB { get; }
        decimal? MemoryTotalGB { get; }
        decimal? MemoryAllocatedGB { get; }
        bool? Enabled { get; }
        EvteTo.VimAutomation.ViCore.Types.V1.VM.VMVersion HighestSupportedHardwareVersion { get; }
        double? CpuUsedGHz { get; }
        double? CpuOverheadGHz { get; }
        double? CpuTotalGHz { get; }
        double? CpuAllocatedGHz { get; }
    }

    /// <summary>
    /// Like CIVApp, this interface also inherits AccessControlledEntity. The counts and Created are
    /// non-nullable, so an implementation must always supply a concrete value.
    /// </summary>
    public interface Catalog : AccessControlledEntity, CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        bool Published { get; }
        bool Shared { get; }
        DateTime Created { get; }
        Org Org { get; }
        CIUser Owner { get; }
        int VAppTemplateCount { get; }
        int MediaCount { get; }
    }

    /// <summary>
    /// Unlike the other object types, this one derives from VIConnection, not CIObject. Org is a
    /// plain string here, not an Org object.
    /// </summary>
    public interface CIServer : VIConnection, VIObject, VIObjectCore, NamedObject, CIExtensionData
    {
        int RefCount { get; }
        string Org { get; }
        int Port { get; }
        string Version { get; }
    }

    public interface CIUser : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        string FullName { get; }
        bool Enabled { get; }
        int? DeployedVMCount { get; }
        int? DeployedVMQuota { get; }
        int? StoredVMCount { get; }
        int? StoredVMQuota { get; }
        bool? IsLDapUser { get; }
        string Email { get; }
        string Phone { get; }
        string IM { get; }
        bool Locked { get; }
        string LdapName { get; }
        bool External { get; }
        bool HasGroupRole { get; }
        Org Org { get; }
    }

    /// <summary>
    /// Memory is offered in both MB and GB. The two leases are nullable TimeSpan values, so null
    /// means no lease is reported.
    /// </summary>
    public interface CIVApp : AccessControlledEntity, CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        bool? Enabled { get; }
        CIVAppStatus Status { get; }
        decimal? SizeGB { get; }
        double? CpuCount { get; }
        decimal? MemoryAllocationMB { get; }
        decimal? MemoryAllocationGB { get; }
        bool? InMaintenanceMode { get; }
        CIUser Owner { get; }
        Org Org { get; }
        bool? Shared { get; }
        TimeSpan? StorageLease { get; }
        TimeSpan? RuntimeLease { get; }
    }

    public interface CIVAppNetwork : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        IPAddress Gateway { get; }
        IPAddress PrimaryDns { get; }
        IPAddress SecondaryDns { get; }
        /// <summary>
        /// Netmask is an IPAddress here, while the other network interfaces expose it as a string.
        /// Code that handles several network kinds must convert between the two forms.
        /// </summary>
        IPAddress Netmask { get; }
        string DnsSuffix { get; }
        IPRangeList StaticIPPool { get; }
        CIVAppNetworkConnectionType ConnectionType { get; }
        bool NatEnabled { get; }
        bool FirewallEnabled { get; }
        /// <summary>
        /// The attribute has no error flag, so reading this property compiles with only a warning.
        /// </summary>
        [Obsolete("ParentOrgNetwork property is deprecated and will be removed in a future release. Use ParentOrgVdcNetwork instead")]
        OrgNetwork ParentOrgNetwork { get; }
        OrgVdcNetwork ParentOrgVdcNetwork { get; }
        CIVApp VApp { get; }
    }

    /// <summary>
    /// Besides the cloud interfaces, it also implements the ViCore VM-related and remote-console
    /// contracts. This lets a cloud VM be passed where those contracts are expected.
    /// </summary>
    public interface CIVM : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VmRelatedObject, EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VmRelatedObjectBase, EvteTo.VimAutomation.ViCore.Types.V1.VM.RemoteConsoleVM
    {
        CIVAppStatus Status { get; }
        bool Deleted { get; }
        string GuestOsFullName { get; }
        int CpuCount { get; }
        decimal MemoryMB { get; }
        decimal MemoryGB { get; }
        EvteTo.VimAutomation.ViCore.Types.V1.VM.VMVersion VMVersion { get; }
        Org Org { get; }
        OrgVdc OrgVdc { get; }
        CIVApp VApp { get; }
    }

    public interface CIVMTemplate : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        CIVAppStatus Status { get; }
        CIVAppTemplate VAppTemplate { get; }
        bool Published { get; }
        OrgVdc OrgVdc { get; }
        int CpuCount { get; }
        decimal MemoryGB { get; }
        EvteTo.VimAutomation.ViCore.Types.V1.VM.VMVersion VMVersion { get; }
        string GuestOSFullName { get; }
    }

    /// <summary>
    /// Only the core interfaces are inherited, not NamedObject, so a start rule carries no name. It
    /// is identified through its VM and VApp.
    /// </summary>
    public interface CIVAppStartRule : CIObjectCore, VIObjectCore
    {
        CIVM VM { get; }
        /// <summary>
        /// The group and both delays are ushort, which limits them to 0 through 65535, so a delay
        /// cannot be negative.
        /// </summary>
        ushort Group { get; }
        CIVMStartAction StartAction { get; }
        ushort StartDelaySeconds { get; }
        CIVMStopAction StopAction { get; }
        ushort StopDelaySeconds { get; }
        CIVApp VApp { get; }
    }

    public interface CIVAppTemplate : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        CIVAppStatus Status { get; }
        bool Published { get; }
        bool IsGoldMaster { get; }
        DateTime Created { get; }
        decimal StorageUsedGB { get; }
        Catalog Catalog { get; }
        CIUser Owner { get; }
        OrgVdc OrgVdc { get; }
        bool CustomizeOnInstantiate { get; }
        TimeSpan? StorageLease { get; }
    }

    public interface CIVirtualCenterServer : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        string Url { get; }
        string Username { get; }
        bool Enabled { get; }
        string Version { get; }
        string Status { get; }
        string VShieldManagerHost { get; }
        bool Busy { get; }
        string Uuid { get; }
    }

    /// <summary>
    /// A thin reference made of a managed-object reference string plus the server it belongs to. It
    /// has no name or extension data.
    /// </summary>
    public interface CIVSphereObjectReference : CIObjectCore, VIObjectCore
    {
        string VSphereMoRef { get; }
        CIVirtualCenterServer VCenterServer { get; }
    }

    public interface CIRight : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        string Category { get; }
    }

    public interface CIRole : CIObject, CIObjectCore, VIObjectCore, VIObject, NamedObject, CIExtensionData
    {
        bool ReadOnly { get; }
        /// <summary>
        /// Rights is an array, not a read-only collection.
        /// </summary>
        CIRight[] Rights { get; }
    }

    /// <summary>
    /// The members have implicit values starting at 0, so default(CIUserType) is Unknown. Inserting
    /// a member before the end shifts every value after it.
    /// </summary>
    public enum CIUserType
    {
        
        Unknown,
        
        SysAdmin,
        
        OrgAdmin,
        
        User,
    }

    /// <summary>
    /// Values are implicit from 0, so an uninitialised field reads as Direct.
    /// </summary>
    public enum CIVAppNetworkConnectionType
    {
        
        Direct,
        
        Routed,
        
        Isolated,
        
        DirectFenced,
    }

    /// <summary>
    /// FailedCreation is given -1 so that default(CIVAppStatus), which is 0, reads as Unresolved.
    /// The explicit numbers keep each status's value fixed even if members are reordered.
    /// </summary>
    public enum CIVAppStatus
    {
        
        FailedCreation = -1,
        
        Unresolved = 0,
        
        Resolved = 1,
        
        Deployed = 2,
        
        Suspended = 3,
        
        PoweredOn = 4,
        
        WaitingForInput = 5,
        
        Unknown = 6,
        
        Unrecognized = 7,
        
        PoweredOff = 8,
        
        InconsistentState = 9,
        
        ChildrenWithDifferentStatus = 10,
        
        DescriptorPending = 11,
        
        CopyingContents = 12,
        
        DiskContentsPending = 13,
        
        Quarantined = 14,
        
        QuarantineExpired = 15,
        
        Rejected = 16,
        
        TransferTimeout = 17,
    }

    /// <summary>
    /// None is 0, so a rule whose action was never set does nothing at start.
    /// </summary>
    public enum CIVMStartAction
    {
        
        None = 0,
        
        PowerOn = 1,
    }

    /// <summary>
    /// PowerOff is 0 and therefore the default stop action. ShutDown has to be chosen explicitly.
    /// </summary>
    public enum CIVMStopAction
    {
        
        PowerOff = 0,
        
        ShutDown = 1,
    }

    /// <summary>
    /// Unknown is the last member, 4, not 0. An uninitialised value therefore reads as Pool rather
    /// than Unknown.
    /// </summary>
    public enum IPAddressAllocationMode
    {
        
        Pool = 0,
        
        Dhcp = 1,
        
        Manual = 2,
        
        None = 3,
        
        Unknown = 4,
    }

    /// <summary>
    /// Only two kinds are defined, and an unset value reads as Floppy.
    /// </summary>
    public enum MediaType
    {
        
        Floppy = 0,
        
        Iso = 1,
    }

    /// <summary>
    /// Unknown is 0, so an unset network type reads as Unknown instead of as a real type.
    /// </summary>
    public enum OrgNetworkType
    {
        
        Unknown = 0,
        
        Internal = 1,
        
        Direct = 2,
        
        Routed = 3,
        
        Isolated = 4,
        
        NativeVlan = 5,
    }

    /// <summary>
    /// Unknown is 3, so default(OrgVdcAllocationModel) reads as PayAsYouGo. A caller cannot tell an
    /// unset value from a real PayAsYouGo.
    /// </summary>
    public enum OrgVdcAllocationModel
    {
        
        PayAsYouGo = 0,
        
        AllocationPool = 1,
        
        ReservationPool = 2,
        
        Unknown = 3,
    }

    public enum OrgVdcStatus
    {
        
        /// <summary>
        /// Unknown is int.MinValue, the lowest possible value, so it sorts below Error. The default
        /// value 0 reads as NotReady rather than Unknown.
        /// </summary>
        Unknown = -2147483648,
        
        Error = -1,
        
        NotReady = 0,
        
        Ready = 1,
    }

    /// <summary>
    /// Values are implicit from 0, so CreationFailed is the default, and reordering members changes
    /// their numbers.
    /// </summary>
    public enum ProviderVdcStatus
    {
        
        CreationFailed,
        
        NotReady,
        
        Ready,
        
        Unknown,
        
        Unrecognized,
    }
}


namespace EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject
{
    using EvteTo.VimAutomation.Sdk.Types.V1;

    /// <summary>
    /// Adds one operation to NamedObject so that an object tied to a cloud server can hand out the
    /// details of its session.
    /// </summary>
    public interface CIServerRelatedObject : NamedObject
    {
        /// <summary>
        /// Returns a CISessionDetails for the connection this object is related to. What the
        /// details contain is defined by that type, not here.
        /// </summary>
        CISessionDetails GetVCDSession();
    }
}
