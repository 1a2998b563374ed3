/*
 * Declares plain data-holder classes for desktops, desktop tasks, naming and storage settings,
 * entitled users or groups, events and the event database. Each class is a set of protected fields
 * exposed through get/set properties that store and return values unchanged. Bigger records are
 * built by nesting one class inside another, such as DesktopVirtualCenterProvisioningSettings
 * holding storage settings that in turn hold view composer and accelerator settings. No class
 * declares a constructor, so every field starts at its default (null, false or zero) and callers
 * fill objects by setting properties in any order. Nothing validates, copies or cross-checks
 * values, so arrays and nested objects are shared by reference between whoever sets them and
 * whoever reads them.
 */
namespace EvteTo.Hv {
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Security.Cryptography.X509Certificates;
    using System.Security;
    
    
    /// <summary>
    /// Flat summary record for one desktop, usually reached through
    /// DesktopSummaryView.DesktopSummaryData. Plain facts sit beside id-typed references (access
    /// group, global entitlement, virtual center, farm), and only those ids are kept here, so
    /// turning them into full objects happens elsewhere. A fresh instance reads Enabled and
    /// Deleting as false, NumMachines and NumSessions as 0, ProvisioningEnabled as null and every
    /// reference as null.
    /// </summary>
    public class DesktopSummaryData {
        
        /// <summary>
        /// Name and DisplayName are separate fields, so changing Name never updates DisplayName; a
        /// caller that wants both to agree must set both.
        /// </summary>
        protected string _name;
        
        protected string _displayName;
        
        /// <summary>
        /// A plain bool, so an unset value cannot be told apart from false, unlike
        /// _provisioningEnabled, which has a distinct null state.
        /// </summary>
        protected bool _enabled;
        
        /// <summary>
        /// Stored exactly as given; nothing in this class stops other properties from being changed
        /// while it is true.
        /// </summary>
        protected bool _deleting;
        
        /// <summary>
        /// Type, Source and UserAssignment are free-form strings with no list of allowed values
        /// checked here, so a misspelt value is stored as is and only a consumer will notice it.
        /// </summary>
        protected string _type;
        
        protected string _source;
        
        protected string _userAssignment;
        
        /// <summary>
        /// This field and the ones after it hold id objects, not the entities they name; null means
        /// no id was assigned.
        /// </summary>
        protected AccessGroupId _accessGroup;
        
        protected GlobalEntitlementId _globalEntitlement;
        
        protected VirtualCenterId _virtualCenter;
        
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. Reading .Value while it is
        /// null throws InvalidOperationException, so test HasValue first or compare with == true.
        /// </summary>
        protected System.Nullable<bool> _provisioningEnabled;
        
        /// <summary>
        /// The two counts are plain ints kept apart from any list of machines or sessions, so
        /// nothing bounds them or keeps them current; negative numbers are stored as given, and an
        /// unfilled summary reads 0 and looks like an empty desktop.
        /// </summary>
        protected int _numMachines;
        
        protected int _numSessions;
        
        protected FarmId _farm;
        
        /// <summary>
        /// The getter hands back the same array instance it stores, so writing SupportedDomains[0]
        /// through the property changes this object's state; assign a copy to keep the caller's
        /// array and this object apart. Null and an empty array are both storable and are different
        /// values.
        /// </summary>
        protected string[] _supportedDomains;
        
        /// <summary>
        /// Null and the empty string are different values here, so a reader that means "no error"
        /// may need to treat both alike.
        /// </summary>
        protected string _lastProvisioningError;
        
        /// <summary>
        /// Every property in this file has this shape: the getter returns the backing field and the
        /// setter assigns it, with no check, conversion, copy or change notification, and
        /// subclasses can also reach the protected fields directly.
        /// </summary>
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }
        
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        public bool Deleting {
            get {
                return this._deleting;
            }
            set {
                this._deleting = value;
            }
        }
        
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        public string Source {
            get {
                return this._source;
            }
            set {
                this._source = value;
            }
        }
        
        public string UserAssignment {
            get {
                return this._userAssignment;
            }
            set {
                this._userAssignment = value;
            }
        }
        
        public AccessGroupId AccessGroup {
            get {
                return this._accessGroup;
            }
            set {
                this._accessGroup = value;
            }
        }
        
        public GlobalEntitlementId GlobalEntitlement {
            get {
                return this._globalEntitlement;
            }
            set {
                this._globalEntitlement = value;
            }
        }
        
        public VirtualCenterId VirtualCenter {
            get {
                return this._virtualCenter;
            }
            set {
                this._virtualCenter = value;
            }
        }
        
        /// <summary>
        /// Example: with the field null, "ProvisioningEnabled == true" is false and
        /// GetValueOrDefault() returns false, so both forms read an unset value as disabled without
        /// throwing.
        /// </summary>
        public System.Nullable<bool> ProvisioningEnabled {
            get {
                return this._provisioningEnabled;
            }
            set {
                this._provisioningEnabled = value;
            }
        }
        
        public int NumMachines {
            get {
                return this._numMachines;
            }
            set {
                this._numMachines = value;
            }
        }
        
        public int NumSessions {
            get {
                return this._numSessions;
            }
            set {
                this._numSessions = value;
            }
        }
        
        public FarmId Farm {
            get {
                return this._farm;
            }
            set {
                this._farm = value;
            }
        }
        
        /// <summary>
        /// Returns the stored reference itself; see the field note on sharing the array and on null
        /// versus empty.
        /// </summary>
        public string[] SupportedDomains {
            get {
                return this._supportedDomains;
            }
            set {
                this._supportedDomains = value;
            }
        }
        
        public string LastProvisioningError {
            get {
                return this._lastProvisioningError;
            }
            set {
                this._lastProvisioningError = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a desktop id with its summary data. Both start null, so view.DesktopSummaryData.Name
    /// on a freshly created view throws NullReferenceException; check the nested object before
    /// reading through it.
    /// </summary>
    public class DesktopSummaryView {
        
        protected DesktopId _id;
        
        protected DesktopSummaryData _desktopSummaryData;
        
        public DesktopId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// The property has the same name as its type, which C# allows; inside this class the name
        /// is taken as the property where a value is expected and as the type where a type is
        /// expected.
        /// </summary>
        public DesktopSummaryData DesktopSummaryData {
            get {
                return this._desktopSummaryData;
            }
            set {
                this._desktopSummaryData = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps one CustomizationSpecId; it stays null until assigned, so readers must handle a
    /// settings object with no spec set.
    /// </summary>
    public class DesktopSysprepCustomizationSettings {
        
        protected CustomizationSpecId _customizationSpec;
        
        public CustomizationSpecId CustomizationSpec {
            get {
                return this._customizationSpec;
            }
            set {
                this._customizationSpec = value;
            }
        }
    }
    
    /// <summary>
    /// Describes one desktop task. TaskType and Description are free strings; the schedule time and
    /// all four counters are nullable, so "no value" stays distinct from zero.
    /// </summary>
    public class DesktopTaskData {
        
        protected string _taskType;
        
        protected string _description;
        
        /// <summary>
        /// A nullable DateTime; the struct is copied in and out as given, including its Kind, with
        /// no time-zone conversion done here.
        /// </summary>
        protected System.Nullable<System.DateTime> _scheduleTime;
        
        /// <summary>
        /// The counters use lifted arithmetic: if Remaining is 5 and Errors is null, Remaining +
        /// Errors is null rather than 5, so sum them with GetValueOrDefault() when a missing
        /// counter should count as 0.
        /// </summary>
        protected System.Nullable<int> _remaining;
        
        protected System.Nullable<int> _errors;
        
        protected System.Nullable<int> _halted;
        
        protected System.Nullable<int> _cancelled;
        
        public string TaskType {
            get {
                return this._taskType;
            }
            set {
                this._taskType = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public System.Nullable<System.DateTime> ScheduleTime {
            get {
                return this._scheduleTime;
            }
            set {
                this._scheduleTime = value;
            }
        }
        
        public System.Nullable<int> Remaining {
            get {
                return this._remaining;
            }
            set {
                this._remaining = value;
            }
        }
        
        public System.Nullable<int> Errors {
            get {
                return this._errors;
            }
            set {
                this._errors = value;
            }
        }
        
        public System.Nullable<int> Halted {
            get {
                return this._halted;
            }
            set {
                this._halted = value;
            }
        }
        
        public System.Nullable<int> Cancelled {
            get {
                return this._cancelled;
            }
            set {
                this._cancelled = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members to EntityId and inherits everything from it; being its own type, it lets
    /// DesktopTaskInfo.Id accept only this id type (or a subclass) at compile time.
    /// </summary>
    public class DesktopTaskId : EntityId {
    }
    
    /// <summary>
    /// Same id-plus-data shape as DesktopSummaryView; both members start null, so read Data only
    /// after checking it.
    /// </summary>
    public class DesktopTaskInfo {
        
        protected DesktopTaskId _id;
        
        protected DesktopTaskData _data;
        
        public DesktopTaskId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public DesktopTaskData Data {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
    }
    
    /// <summary>
    /// UserAssignment is a free string and AutomaticAssignment a nullable bool; nothing links them,
    /// so AutomaticAssignment can hold any of its three states whatever UserAssignment says.
    /// DesktopSummaryData.UserAssignment is a separate string, not an instance of this class.
    /// </summary>
    public class DesktopUserAssignment {
        
        protected string _userAssignment;
        
        protected System.Nullable<bool> _automaticAssignment;
        
        public string UserAssignment {
            get {
                return this._userAssignment;
            }
            set {
                this._userAssignment = value;
            }
        }
        
        public System.Nullable<bool> AutomaticAssignment {
            get {
                return this._automaticAssignment;
            }
            set {
                this._automaticAssignment = value;
            }
        }
    }
    
    /// <summary>
    /// Reached through DesktopVirtualCenterStorageSettings.ViewComposerStorageSettings. It holds
    /// two flags, a datastore id and three nested disk-setting objects, all null or false until
    /// set.
    /// </summary>
    public class DesktopViewComposerStorageSettings {
        
        /// <summary>
        /// This flag and _replicaDiskDatastore are independent: the flag can be true while the id
        /// is null, or false while an id is stored, and this class does not choose between them.
        /// </summary>
        protected bool _useSeparateDatastoresReplicaAndOSDisks;
        
        protected DatastoreId _replicaDiskDatastore;
        
        protected bool _useNativeSnapshots;
        
        /// <summary>
        /// The three nested settings objects are separate references; leaving one null does not
        /// affect the others, and assigning the same instance to two parents shares it.
        /// </summary>
        protected DesktopSpaceReclamationSettings _spaceReclamationSettings;
        
        protected DesktopPersistentDiskSettings _persistentDiskSettings;
        
        protected DesktopNonPersistentDiskSettings _nonPersistentDiskSettings;
        
        public bool UseSeparateDatastoresReplicaAndOSDisks {
            get {
                return this._useSeparateDatastoresReplicaAndOSDisks;
            }
            set {
                this._useSeparateDatastoresReplicaAndOSDisks = value;
            }
        }
        
        public DatastoreId ReplicaDiskDatastore {
            get {
                return this._replicaDiskDatastore;
            }
            set {
                this._replicaDiskDatastore = value;
            }
        }
        
        public bool UseNativeSnapshots {
            get {
                return this._useNativeSnapshots;
            }
            set {
                this._useNativeSnapshots = value;
            }
        }
        
        public DesktopSpaceReclamationSettings SpaceReclamationSettings {
            get {
                return this._spaceReclamationSettings;
            }
            set {
                this._spaceReclamationSettings = value;
            }
        }
        
        public DesktopPersistentDiskSettings PersistentDiskSettings {
            get {
                return this._persistentDiskSettings;
            }
            set {
                this._persistentDiskSettings = value;
            }
        }
        
        public DesktopNonPersistentDiskSettings NonPersistentDiskSettings {
            get {
                return this._nonPersistentDiskSettings;
            }
            set {
                this._nonPersistentDiskSettings = value;
            }
        }
    }
    
    /// <summary>
    /// Reached through DesktopVirtualCenterStorageSettings.ViewStorageAcceleratorSettings. The
    /// enable flag, disk-type string, regeneration period and blackout list are stored
    /// independently, so a disabled setting can still carry a period and blackout times.
    /// </summary>
    public class DesktopViewStorageAcceleratorSettings {
        
        protected bool _useViewStorageAccelerator;
        
        protected string _viewComposerDiskTypes;
        
        /// <summary>
        /// Null stays distinct from 0; no range is checked, so 0 or a negative count of days is
        /// stored as given.
        /// </summary>
        protected System.Nullable<int> _regenerateViewStorageAcceleratorDays;
        
        /// <summary>
        /// The array is shared by reference with whoever assigned it, and null and empty are both
        /// storable and different.
        /// </summary>
        protected DesktopBlackoutTime[] _blackoutTimes;
        
        public bool UseViewStorageAccelerator {
            get {
                return this._useViewStorageAccelerator;
            }
            set {
                this._useViewStorageAccelerator = value;
            }
        }
        
        public string ViewComposerDiskTypes {
            get {
                return this._viewComposerDiskTypes;
            }
            set {
                this._viewComposerDiskTypes = value;
            }
        }
        
        public System.Nullable<int> RegenerateViewStorageAcceleratorDays {
            get {
                return this._regenerateViewStorageAcceleratorDays;
            }
            set {
                this._regenerateViewStorageAcceleratorDays = value;
            }
        }
        
        public DesktopBlackoutTime[] BlackoutTimes {
            get {
                return this._blackoutTimes;
            }
            set {
                this._blackoutTimes = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of DesktopVirtualCenterStorageSettings.Datastores. SdrsCluster is a nullable bool
    /// and StorageOvercommit a free string, neither checked against the datastore id.
    /// </summary>
    public class DesktopVirtualCenterDatastoreSettings {
        
        protected DatastoreId _datastore;
        
        protected System.Nullable<bool> _sdrsCluster;
        
        protected string _storageOvercommit;
        
        public DatastoreId Datastore {
            get {
                return this._datastore;
            }
            set {
                this._datastore = value;
            }
        }
        
        public System.Nullable<bool> SdrsCluster {
            get {
                return this._sdrsCluster;
            }
            set {
                this._sdrsCluster = value;
            }
        }
        
        public string StorageOvercommit {
            get {
                return this._storageOvercommit;
            }
            set {
                this._storageOvercommit = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a single free-form string with no allowed values checked here; a fresh instance reads
    /// null.
    /// </summary>
    public class DesktopVirtualCenterManagedCommonSettings {
        
        protected string _transparentPageSharingScope;
        
        public string TransparentPageSharingScope {
            get {
                return this._transparentPageSharingScope;
            }
            set {
                this._transparentPageSharingScope = value;
            }
        }
    }
    
    /// <summary>
    /// Holds string paths that mirror, by name, id-typed members elsewhere: TemplatePath with
    /// DesktopVirtualCenterProvisioningData.Template, ReplicaDiskDatastorePath with
    /// DesktopViewComposerStorageSettings.ReplicaDiskDatastore, CustomizationSpecName with
    /// DesktopSysprepCustomizationSettings.CustomizationSpec. Nothing here converts between paths
    /// and ids or keeps them in step.
    /// </summary>
    public class DesktopVirtualCenterNamesData {
        
        protected string _templatePath;
        
        protected string _parentVmPath;
        
        protected string _snapshotPath;
        
        protected string _datacenterPath;
        
        protected string _vmFolderPath;
        
        protected string _hostOrClusterPath;
        
        protected string _resourcePoolPath;
        
        /// <summary>
        /// Array fields are stored by reference with no ordering, length or duplicate checks.
        /// </summary>
        protected string[] _datastorePaths;
        
        protected string _sdrsClusterPath;
        
        protected string[] _persistentDiskDatastorePaths;
        
        protected string _replicaDiskDatastorePath;
        
        /// <summary>
        /// NicNames and NetworkLabelNames are separate arrays and nothing checks that their lengths
        /// agree. If NicNames has length 2 and NetworkLabelNames length 1, reading
        /// NetworkLabelNames[1] while walking NicNames throws IndexOutOfRangeException, so guard
        /// each index.
        /// </summary>
        protected string[] _nicNames;
        
        protected string[] _networkLabelNames;
        
        protected string _customizationSpecName;
        
        public string TemplatePath {
            get {
                return this._templatePath;
            }
            set {
                this._templatePath = value;
            }
        }
        
        public string ParentVmPath {
            get {
                return this._parentVmPath;
            }
            set {
                this._parentVmPath = value;
            }
        }
        
        public string SnapshotPath {
            get {
                return this._snapshotPath;
            }
            set {
                this._snapshotPath = value;
            }
        }
        
        public string DatacenterPath {
            get {
                return this._datacenterPath;
            }
            set {
                this._datacenterPath = value;
            }
        }
        
        public string VmFolderPath {
            get {
                return this._vmFolderPath;
            }
            set {
                this._vmFolderPath = value;
            }
        }
        
        public string HostOrClusterPath {
            get {
                return this._hostOrClusterPath;
            }
            set {
                this._hostOrClusterPath = value;
            }
        }
        
        public string ResourcePoolPath {
            get {
                return this._resourcePoolPath;
            }
            set {
                this._resourcePoolPath = value;
            }
        }
        
        public string[] DatastorePaths {
            get {
                return this._datastorePaths;
            }
            set {
                this._datastorePaths = value;
            }
        }
        
        public string SdrsClusterPath {
            get {
                return this._sdrsClusterPath;
            }
            set {
                this._sdrsClusterPath = value;
            }
        }
        
        public string[] PersistentDiskDatastorePaths {
            get {
                return this._persistentDiskDatastorePaths;
            }
            set {
                this._persistentDiskDatastorePaths = value;
            }
        }
        
        public string ReplicaDiskDatastorePath {
            get {
                return this._replicaDiskDatastorePath;
            }
            set {
                this._replicaDiskDatastorePath = value;
            }
        }
        
        public string[] NicNames {
            get {
                return this._nicNames;
            }
            set {
                this._nicNames = value;
            }
        }
        
        public string[] NetworkLabelNames {
            get {
                return this._networkLabelNames;
            }
            set {
                this._networkLabelNames = value;
            }
        }
        
        public string CustomizationSpecName {
            get {
                return this._customizationSpecName;
            }
            set {
                this._customizationSpecName = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the NIC settings array used by
    /// DesktopVirtualCenterProvisioningSettings.VirtualCenterNetworkingSettings; null and empty are
    /// distinct, and the array is shared by reference.
    /// </summary>
    public class DesktopVirtualCenterNetworkingSettings {
        
        protected DesktopNetworkInterfaceCardSettings[] _nics;
        
        public DesktopNetworkInterfaceCardSettings[] Nics {
            get {
                return this._nics;
            }
            set {
                this._nics = value;
            }
        }
    }
    
    /// <summary>
    /// Collects the ids of the objects provisioning draws on. Every member starts null, and nothing
    /// here prevents Template and ParentVm from both being set, or neither.
    /// </summary>
    public class DesktopVirtualCenterProvisioningData {
        
        protected VmTemplateId _template;
        
        protected BaseImageVmId _parentVm;
        
        protected BaseImageSnapshotId _snapshot;
        
        protected DatacenterId _datacenter;
        
        protected VmFolderId _vmFolder;
        
        protected HostOrClusterId _hostOrCluster;
        
        protected ResourcePoolId _resourcePool;
        
        public VmTemplateId Template {
            get {
                return this._template;
            }
            set {
                this._template = value;
            }
        }
        
        public BaseImageVmId ParentVm {
            get {
                return this._parentVm;
            }
            set {
                this._parentVm = value;
            }
        }
        
        public BaseImageSnapshotId Snapshot {
            get {
                return this._snapshot;
            }
            set {
                this._snapshot = value;
            }
        }
        
        public DatacenterId Datacenter {
            get {
                return this._datacenter;
            }
            set {
                this._datacenter = value;
            }
        }
        
        public VmFolderId VmFolder {
            get {
                return this._vmFolder;
            }
            set {
                this._vmFolder = value;
            }
        }
        
        public HostOrClusterId HostOrCluster {
            get {
                return this._hostOrCluster;
            }
            set {
                this._hostOrCluster = value;
            }
        }
        
        public ResourcePoolId ResourcePool {
            get {
                return this._resourcePool;
            }
            set {
                this._resourcePool = value;
            }
        }
    }
    
    /// <summary>
    /// Root of the provisioning settings tree: VirtualCenterProvisioningData,
    /// VirtualCenterStorageSettings (holding Datastores, ViewComposerStorageSettings and
    /// ViewStorageAcceleratorSettings) and VirtualCenterNetworkingSettings (holding Nics). Each
    /// level must be created before its children are set, because getters on a fresh object return
    /// null; settings.VirtualCenterStorageSettings.UseVSan = true throws NullReferenceException
    /// until VirtualCenterStorageSettings has been assigned.
    /// </summary>
    public class DesktopVirtualCenterProvisioningSettings {
        
        /// <summary>
        /// The two provisioning flags are independent bools that both start false, so
        /// StopProvisioningOnError can be true while EnableProvisioning is false.
        /// </summary>
        protected bool _enableProvisioning;
        
        protected bool _stopProvisioningOnError;
        
        /// <summary>
        /// A plain int that starts at 0; no range is checked, so negative values are stored as
        /// given.
        /// </summary>
        protected int _minReadyVMsOnVComposerMaintenance;
        
        protected DesktopVirtualCenterProvisioningData _virtualCenterProvisioningData;
        
        protected DesktopVirtualCenterStorageSettings _virtualCenterStorageSettings;
        
        protected DesktopVirtualCenterNetworkingSettings _virtualCenterNetworkingSettings;
        
        public bool EnableProvisioning {
            get {
                return this._enableProvisioning;
            }
            set {
                this._enableProvisioning = value;
            }
        }
        
        public bool StopProvisioningOnError {
            get {
                return this._stopProvisioningOnError;
            }
            set {
                this._stopProvisioningOnError = value;
            }
        }
        
        public int MinReadyVMsOnVComposerMaintenance {
            get {
                return this._minReadyVMsOnVComposerMaintenance;
            }
            set {
                this._minReadyVMsOnVComposerMaintenance = value;
            }
        }
        
        public DesktopVirtualCenterProvisioningData VirtualCenterProvisioningData {
            get {
                return this._virtualCenterProvisioningData;
            }
            set {
                this._virtualCenterProvisioningData = value;
            }
        }
        
        public DesktopVirtualCenterStorageSettings VirtualCenterStorageSettings {
            get {
                return this._virtualCenterStorageSettings;
            }
            set {
                this._virtualCenterStorageSettings = value;
            }
        }
        
        public DesktopVirtualCenterNetworkingSettings VirtualCenterNetworkingSettings {
            get {
                return this._virtualCenterNetworkingSettings;
            }
            set {
                this._virtualCenterNetworkingSettings = value;
            }
        }
    }
    
    /// <summary>
    /// Middle level of the provisioning tree. The datastore array and both nested settings objects
    /// start null, UseVSan starts false, and nothing here relates UseVSan to what Datastores holds.
    /// </summary>
    public class DesktopVirtualCenterStorageSettings {
        
        protected DesktopVirtualCenterDatastoreSettings[] _datastores;
        
        protected bool _useVSan;
        
        protected DesktopViewComposerStorageSettings _viewComposerStorageSettings;
        
        protected DesktopViewStorageAcceleratorSettings _viewStorageAcceleratorSettings;
        
        /// <summary>
        /// The array of datastore entries is stored by reference, with no check for duplicates or
        /// null elements.
        /// </summary>
        public DesktopVirtualCenterDatastoreSettings[] Datastores {
            get {
                return this._datastores;
            }
            set {
                this._datastores = value;
            }
        }
        
        public bool UseVSan {
            get {
                return this._useVSan;
            }
            set {
                this._useVSan = value;
            }
        }
        
        public DesktopViewComposerStorageSettings ViewComposerStorageSettings {
            get {
                return this._viewComposerStorageSettings;
            }
            set {
                this._viewComposerStorageSettings = value;
            }
        }
        
        public DesktopViewStorageAcceleratorSettings ViewStorageAcceleratorSettings {
            get {
                return this._viewStorageAcceleratorSettings;
            }
            set {
                this._viewStorageAcceleratorSettings = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as DesktopVirtualMachineNamingSpec except for the third member, and the two
    /// classes share no base type, so moving data between them means copying NamingMethod and
    /// PatternNamingSettings (the latter as a shared reference) and converting the third member
    /// separately.
    /// </summary>
    public class DesktopVirtualMachineNamingSettings {
        
        /// <summary>
        /// NamingMethod is a free string; PatternNamingSettings and SpecificNamingSettings can both
        /// be non-null at once, and setting one never clears the other, so the consumer decides
        /// which to read.
        /// </summary>
        protected string _namingMethod;
        
        protected DesktopPatternNamingSettings _patternNamingSettings;
        
        protected DesktopSpecificNamingSettings _specificNamingSettings;
        
        public string NamingMethod {
            get {
                return this._namingMethod;
            }
            set {
                this._namingMethod = value;
            }
        }
        
        public DesktopPatternNamingSettings PatternNamingSettings {
            get {
                return this._patternNamingSettings;
            }
            set {
                this._patternNamingSettings = value;
            }
        }
        
        public DesktopSpecificNamingSettings SpecificNamingSettings {
            get {
                return this._specificNamingSettings;
            }
            set {
                this._specificNamingSettings = value;
            }
        }
    }
    
    /// <summary>
    /// Counterpart of DesktopVirtualMachineNamingSettings with a DesktopSpecificNamingSpec as its
    /// third member; the same rules hold: any combination of the three members may be set.
    /// </summary>
    public class DesktopVirtualMachineNamingSpec {
        
        protected string _namingMethod;
        
        protected DesktopPatternNamingSettings _patternNamingSettings;
        
        protected DesktopSpecificNamingSpec _specificNamingSpec;
        
        public string NamingMethod {
            get {
                return this._namingMethod;
            }
            set {
                this._namingMethod = value;
            }
        }
        
        public DesktopPatternNamingSettings PatternNamingSettings {
            get {
                return this._patternNamingSettings;
            }
            set {
                this._patternNamingSettings = value;
            }
        }
        
        public DesktopSpecificNamingSpec SpecificNamingSpec {
            get {
                return this._specificNamingSpec;
            }
            set {
                this._specificNamingSpec = value;
            }
        }
    }
    
    /// <summary>
    /// Carries one message string and nothing else; null is storable and is not checked here.
    /// </summary>
    public class DiagOperationRequest {
        
        protected string _message;
        
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }
    }
    
    /// <summary>
    /// Status and Message are free strings with no fixed status values enforced here, and a fresh
    /// response reads null for both.
    /// </summary>
    public class DiagOperationResponse {
        
        protected string _status;
        
        protected string _message;
        
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }
    }
    
    /// <summary>
    /// Holds two nested performance objects side by side; either or both may be null, and nothing
    /// requires exactly one of them to be set.
    /// </summary>
    public class DisplayProtocolPerformanceData {
        
        protected BlastPerformanceData _blastPerformanceData;
        
        protected PcoipPerformanceData _pcoipPerformanceData;
        
        public BlastPerformanceData BlastPerformanceData {
            get {
                return this._blastPerformanceData;
            }
            set {
                this._blastPerformanceData = value;
            }
        }
        
        public PcoipPerformanceData PcoipPerformanceData {
            get {
                return this._pcoipPerformanceData;
            }
            set {
                this._pcoipPerformanceData = value;
            }
        }
    }
    
    /// <summary>
    /// Global-side view of a user or group: the Id, the Base record, GlobalData and SessionData. It
    /// shares Id, Base and SessionData with EntitledUserOrGroupLocalSummaryView but swaps LocalData
    /// for GlobalData.
    /// </summary>
    public class EntitledUserOrGroupGlobalSummaryView {
        
        protected UserOrGroupId _id;
        
        protected ADUserOrGroupBase _base;
        
        protected EntitledUserOrGroupGloballyEntitledData _globalData;
        
        protected EntitledUserOrGroupUserSessionData _sessionData;
        
        public UserOrGroupId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public ADUserOrGroupBase Base {
            get {
                return this._base;
            }
            set {
                this._base = value;
            }
        }
        
        public EntitledUserOrGroupGloballyEntitledData GlobalData {
            get {
                return this._globalData;
            }
            set {
                this._globalData = value;
            }
        }
        
        public EntitledUserOrGroupUserSessionData SessionData {
            get {
                return this._sessionData;
            }
            set {
                this._sessionData = value;
            }
        }
    }
    
    /// <summary>
    /// Lists, as id arrays, what a user or group holds globally. GlobalUserEntitlements,
    /// GlobalUserApplicationEntitlements and UrlRedirectionUserEntitlements share the type
    /// UserEntitlementId[], so the compiler cannot catch one being assigned where another was
    /// meant; nothing here ties array lengths to each other either.
    /// </summary>
    public class EntitledUserOrGroupGloballyEntitledData {
        
        protected GlobalEntitlementId[] _globalEntitlements;
        
        protected UserEntitlementId[] _globalUserEntitlements;
        
        protected GlobalApplicationEntitlementId[] _globalApplicationEntitlements;
        
        protected UserEntitlementId[] _globalUserApplicationEntitlements;
        
        protected UserHomeSiteId[] _userHomeSites;
        
        protected PodAssignmentId[] _podAssignments;
        
        protected URLRedirectionId[] _urlRedirectionSettings;
        
        protected UserEntitlementId[] _urlRedirectionUserEntitlements;
        
        public GlobalEntitlementId[] GlobalEntitlements {
            get {
                return this._globalEntitlements;
            }
            set {
                this._globalEntitlements = value;
            }
        }
        
        public UserEntitlementId[] GlobalUserEntitlements {
            get {
                return this._globalUserEntitlements;
            }
            set {
                this._globalUserEntitlements = value;
            }
        }
        
        public GlobalApplicationEntitlementId[] GlobalApplicationEntitlements {
            get {
                return this._globalApplicationEntitlements;
            }
            set {
                this._globalApplicationEntitlements = value;
            }
        }
        
        public UserEntitlementId[] GlobalUserApplicationEntitlements {
            get {
                return this._globalUserApplicationEntitlements;
            }
            set {
                this._globalUserApplicationEntitlements = value;
            }
        }
        
        public UserHomeSiteId[] UserHomeSites {
            get {
                return this._userHomeSites;
            }
            set {
                this._userHomeSites = value;
            }
        }
        
        public PodAssignmentId[] PodAssignments {
            get {
                return this._podAssignments;
            }
            set {
                this._podAssignments = value;
            }
        }
        
        public URLRedirectionId[] UrlRedirectionSettings {
            get {
                return this._urlRedirectionSettings;
            }
            set {
                this._urlRedirectionSettings = value;
            }
        }
        
        public UserEntitlementId[] UrlRedirectionUserEntitlements {
            get {
                return this._urlRedirectionUserEntitlements;
            }
            set {
                this._urlRedirectionUserEntitlements = value;
            }
        }
    }
    
    /// <summary>
    /// Combines both summary views: it has Id, Base, LocalData, SessionData and GlobalData. None of
    /// the three classes inherits from another, so an Info cannot be passed where a view is
    /// expected; converting means copying properties, and copied nested objects stay shared between
    /// the two instances.
    /// </summary>
    public class EntitledUserOrGroupInfo {
        
        protected UserOrGroupId _id;
        
        protected ADUserOrGroupBase _base;
        
        protected EntitledUserOrGroupLocallyEntitledData _localData;
        
        protected EntitledUserOrGroupUserSessionData _sessionData;
        
        protected EntitledUserOrGroupGloballyEntitledData _globalData;
        
        public UserOrGroupId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public ADUserOrGroupBase Base {
            get {
                return this._base;
            }
            set {
                this._base = value;
            }
        }
        
        public EntitledUserOrGroupLocallyEntitledData LocalData {
            get {
                return this._localData;
            }
            set {
                this._localData = value;
            }
        }
        
        public EntitledUserOrGroupUserSessionData SessionData {
            get {
                return this._sessionData;
            }
            set {
                this._sessionData = value;
            }
        }
        
        public EntitledUserOrGroupGloballyEntitledData GlobalData {
            get {
                return this._globalData;
            }
            set {
                this._globalData = value;
            }
        }
    }
    
    /// <summary>
    /// Local-side view with Id, Base, LocalData and SessionData; compared with
    /// EntitledUserOrGroupInfo it only lacks GlobalData.
    /// </summary>
    public class EntitledUserOrGroupLocalSummaryView {
        
        protected UserOrGroupId _id;
        
        protected ADUserOrGroupBase _base;
        
        protected EntitledUserOrGroupLocallyEntitledData _localData;
        
        protected EntitledUserOrGroupUserSessionData _sessionData;
        
        public UserOrGroupId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public ADUserOrGroupBase Base {
            get {
                return this._base;
            }
            set {
                this._base = value;
            }
        }
        
        public EntitledUserOrGroupLocallyEntitledData LocalData {
            get {
                return this._localData;
            }
            set {
                this._localData = value;
            }
        }
        
        public EntitledUserOrGroupUserSessionData SessionData {
            get {
                return this._sessionData;
            }
            set {
                this._sessionData = value;
            }
        }
    }
    
    /// <summary>
    /// Lists, as id arrays, what a user or group holds locally. DesktopUserEntitlements,
    /// ApplicationUserEntitlements and UrlRedirectionUserEntitlements all share the type
    /// UserEntitlementId[], so a swap between them compiles. The URL redirection members repeat
    /// those in the globally entitled data but are separate fields on a separate object.
    /// </summary>
    public class EntitledUserOrGroupLocallyEntitledData {
        
        protected MachineId[] _machines;
        
        protected PersistentDiskId[] _persistentDisks;
        
        protected DesktopId[] _desktops;
        
        protected UserEntitlementId[] _desktopUserEntitlements;
        
        protected ApplicationId[] _applications;
        
        protected UserEntitlementId[] _applicationUserEntitlements;
        
        protected URLRedirectionId[] _urlRedirectionSettings;
        
        protected UserEntitlementId[] _urlRedirectionUserEntitlements;
        
        public MachineId[] Machines {
            get {
                return this._machines;
            }
            set {
                this._machines = value;
            }
        }
        
        public PersistentDiskId[] PersistentDisks {
            get {
                return this._persistentDisks;
            }
            set {
                this._persistentDisks = value;
            }
        }
        
        public DesktopId[] Desktops {
            get {
                return this._desktops;
            }
            set {
                this._desktops = value;
            }
        }
        
        public UserEntitlementId[] DesktopUserEntitlements {
            get {
                return this._desktopUserEntitlements;
            }
            set {
                this._desktopUserEntitlements = value;
            }
        }
        
        public ApplicationId[] Applications {
            get {
                return this._applications;
            }
            set {
                this._applications = value;
            }
        }
        
        public UserEntitlementId[] ApplicationUserEntitlements {
            get {
                return this._applicationUserEntitlements;
            }
            set {
                this._applicationUserEntitlements = value;
            }
        }
        
        public URLRedirectionId[] UrlRedirectionSettings {
            get {
                return this._urlRedirectionSettings;
            }
            set {
                this._urlRedirectionSettings = value;
            }
        }
        
        public UserEntitlementId[] UrlRedirectionUserEntitlements {
            get {
                return this._urlRedirectionUserEntitlements;
            }
            set {
                this._urlRedirectionUserEntitlements = value;
            }
        }
    }
    
    /// <summary>
    /// Each session count is stored apart from its session array and nothing keeps them in step:
    /// DesktopLocalSessionCount can read 3 while DesktopLocalSessions holds 2 ids or is null, so a
    /// reader must choose which to trust.
    /// </summary>
    public class EntitledUserOrGroupUserSessionData {
        
        protected int _desktopLocalSessionCount;
        
        protected SessionId[] _desktopLocalSessions;
        
        protected int _applicationLocalSessionCount;
        
        protected SessionId[] _applicationLocalSessions;
        
        public int DesktopLocalSessionCount {
            get {
                return this._desktopLocalSessionCount;
            }
            set {
                this._desktopLocalSessionCount = value;
            }
        }
        
        public SessionId[] DesktopLocalSessions {
            get {
                return this._desktopLocalSessions;
            }
            set {
                this._desktopLocalSessions = value;
            }
        }
        
        public int ApplicationLocalSessionCount {
            get {
                return this._applicationLocalSessionCount;
            }
            set {
                this._applicationLocalSessionCount = value;
            }
        }
        
        public SessionId[] ApplicationLocalSessions {
            get {
                return this._applicationLocalSessions;
            }
            set {
                this._applicationLocalSessions = value;
            }
        }
    }
    
    /// <summary>
    /// One event record. The string fields are free-form, the entity ids are independent nullable
    /// references that may be set in any combination, and Time is a non-nullable DateTime.
    /// </summary>
    public class EventData {
        
        protected string _eventType;
        
        protected string _severity;
        
        /// <summary>
        /// Unlike DesktopTaskData.ScheduleTime this is not nullable, so an unset Time reads
        /// default(DateTime) and cannot be told apart from an event stamped with that value; the
        /// struct's Kind is kept as given.
        /// </summary>
        protected System.DateTime _time;
        
        protected string _module;
        
        protected string _message;
        
        protected string _node;
        
        /// <summary>
        /// Each id is null unless assigned; nothing checks that, for example, SessionId belongs to
        /// the given UserId or MachineId.
        /// </summary>
        protected UserOrGroupId _userId;
        
        protected DesktopId _desktopId;
        
        protected ApplicationId _applicationId;
        
        protected MachineId _machineId;
        
        protected RDSServerId _rdsServerId;
        
        protected FarmId _farmId;
        
        protected SessionId _sessionId;
        
        /// <summary>
        /// A plain string stored as given; nothing here parses it into a duration or structure.
        /// </summary>
        protected string _logonTiming;
        
        public string EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        public string Severity {
            get {
                return this._severity;
            }
            set {
                this._severity = value;
            }
        }
        
        public System.DateTime Time {
            get {
                return this._time;
            }
            set {
                this._time = value;
            }
        }
        
        public string Module {
            get {
                return this._module;
            }
            set {
                this._module = value;
            }
        }
        
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }
        
        public string Node {
            get {
                return this._node;
            }
            set {
                this._node = value;
            }
        }
        
        public UserOrGroupId UserId {
            get {
                return this._userId;
            }
            set {
                this._userId = value;
            }
        }
        
        public DesktopId DesktopId {
            get {
                return this._desktopId;
            }
            set {
                this._desktopId = value;
            }
        }
        
        public ApplicationId ApplicationId {
            get {
                return this._applicationId;
            }
            set {
                this._applicationId = value;
            }
        }
        
        public MachineId MachineId {
            get {
                return this._machineId;
            }
            set {
                this._machineId = value;
            }
        }
        
        public RDSServerId RdsServerId {
            get {
                return this._rdsServerId;
            }
            set {
                this._rdsServerId = value;
            }
        }
        
        public FarmId FarmId {
            get {
                return this._farmId;
            }
            set {
                this._farmId = value;
            }
        }
        
        public SessionId SessionId {
            get {
                return this._sessionId;
            }
            set {
                this._sessionId = value;
            }
        }
        
        public string LogonTiming {
            get {
                return this._logonTiming;
            }
            set {
                this._logonTiming = value;
            }
        }
    }
    
    /// <summary>
    /// ShowEventsForTime is a free string; ClassifyEventsAsNewForDays is an int starting at 0 with
    /// no range check, so negative day counts are stored as given.
    /// </summary>
    public class EventDatabaseEventSettings {
        
        protected string _showEventsForTime;
        
        protected int _classifyEventsAsNewForDays;
        
        public string ShowEventsForTime {
            get {
                return this._showEventsForTime;
            }
            set {
                this._showEventsForTime = value;
            }
        }
        
        public int ClassifyEventsAsNewForDays {
            get {
                return this._classifyEventsAsNewForDays;
            }
            set {
                this._classifyEventsAsNewForDays = value;
            }
        }
    }
    
    /// <summary>
    /// Health snapshot of the event database. It uses ServerName, DatabaseName and DatabaseType
    /// where EventDatabaseSettings uses Server, Name and Type, and it holds no password; nothing
    /// maps one class onto the other, so copying between them is done field by field.
    /// </summary>
    public class EventDatabaseHealthData {
        
        protected string _serverName;
        
        /// <summary>
        /// No range is checked, so values outside the TCP port range 0 to 65535, such as 70000 or
        /// -1, are stored unchanged; 0 is also what an unfilled instance reads.
        /// </summary>
        protected int _port;
        
        protected string _databaseType;
        
        protected string _userName;
        
        protected string _databaseName;
        
        protected string _tablePrefix;
        
        /// <summary>
        /// State and Error are free strings; nothing links them, so an Error can be present
        /// whatever State holds.
        /// </summary>
        protected string _state;
        
        protected string _error;
        
        public string ServerName {
            get {
                return this._serverName;
            }
            set {
                this._serverName = value;
            }
        }
        
        public int Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
        
        public string DatabaseType {
            get {
                return this._databaseType;
            }
            set {
                this._databaseType = value;
            }
        }
        
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        public string DatabaseName {
            get {
                return this._databaseName;
            }
            set {
                this._databaseName = value;
            }
        }
        
        public string TablePrefix {
            get {
                return this._tablePrefix;
            }
            set {
                this._tablePrefix = value;
            }
        }
        
        public string State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        public string Error {
            get {
                return this._error;
            }
            set {
                this._error = value;
            }
        }
    }
    
    /// <summary>
    /// Configured and Data are independent: Data can be null while Configured is true, or filled
    /// while it is false, so check both before reading health details.
    /// </summary>
    public class EventDatabaseHealthInfo {
        
        protected bool _configured;
        
        protected EventDatabaseHealthData _data;
        
        public bool Configured {
            get {
                return this._configured;
            }
            set {
                this._configured = value;
            }
        }
        
        public EventDatabaseHealthData Data {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
    }
    
    /// <summary>
    /// EventDatabaseSet, Database and Settings are stored independently; Database or Settings may
    /// be null whatever the flag says, and a fresh instance reads false and null.
    /// </summary>
    public class EventDatabaseInfo {
        
        protected bool _eventDatabaseSet;
        
        protected EventDatabaseSettings _database;
        
        protected EventDatabaseEventSettings _settings;
        
        public bool EventDatabaseSet {
            get {
                return this._eventDatabaseSet;
            }
            set {
                this._eventDatabaseSet = value;
            }
        }
        
        public EventDatabaseSettings Database {
            get {
                return this._database;
            }
            set {
                this._database = value;
            }
        }
        
        public EventDatabaseEventSettings Settings {
            get {
                return this._settings;
            }
            set {
                this._settings = value;
            }
        }
    }
    
    /// <summary>
    /// Connection settings for the event database. Port has the same unchecked range as in
    /// EventDatabaseHealthData, and the password is the only member held as a SecureString rather
    /// than a plain string.
    /// </summary>
    public class EventDatabaseSettings {
        
        protected string _server;
        
        protected string _type;
        
        protected int _port;
        
        protected string _name;
        
        protected string _userName;
        
        /// <summary>
        /// Only the SecureString reference is stored: the setter neither copies nor disposes it.
        /// Replacing it leaves the old instance undisposed by this class, and disposing the
        /// instance elsewhere makes this Password throw ObjectDisposedException when used.
        /// </summary>
        protected SecureString _password;
        
        protected string _tablePrefix;
        
        public string Server {
            get {
                return this._server;
            }
            set {
                this._server = value;
            }
        }
        
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        public int Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        /// <summary>
        /// Returns the same SecureString instance it holds, so every reader shares one object with
        /// whoever set it and with every other reader.
        /// </summary>
        public SecureString Password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }
        
        public string TablePrefix {
            get {
                return this._tablePrefix;
            }
            set {
                this._tablePrefix = value;
            }
        }
    }
}
