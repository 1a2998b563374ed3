/*
 * Models one virtual machine from inventory, built either complete from a dictionary of retrieved
 * properties by Create, or bare from an id (and name) and filled in later. Each state getter calls
 * Initialize, which on first use fetches the full object by Id through MoService and copies its
 * fields, so later reads never query again. Related objects (host, folder, resource pool, vApp,
 * guest, resource configuration) are looked up through the client's services on first access and
 * cached in fields. Create returns null for templates. The static ClassInfo pairs each property
 * path with an ApiVersion value.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using Folder = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder;
using ResourcePool = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool;
using VirtualMachine = EvteTo.Vim.VirtualMachine;
using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
    public class VirtualMachineImpl
        : InventoryItemImpl, VirtualMachineInterop, ObtainExportLease,
          global::EvteTo.VimAutomation.Client20.VirtualMachineImpl, RemoteConsoleVMInterop
    {
        internal const string PARENT_CLUSTER_PROPERTY_NAME = "parentClusterId";
        private const string FAULT_TOLERANCE_PATH = "summary.config.ftInfo";
        /// <summary>
        /// Bytes in one gigabyte (2^30), used by Create to turn the storage summary's byte counts
        /// into GB.
        /// </summary>
        private const int _bytesInGigabyte = 1073741824;

        #region ManagedClassInfo singleton instance

        internal static ManagedClassInfo ClassInfo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return s_classInfo; }
        }

        /// <summary>
        /// Starts with an empty property map; the static constructor fills it before any code can
        /// read ClassInfo.
        /// </summary>
        private static readonly ManagedClassInfo s_classInfo = new ManagedClassInfo(
            "VirtualMachine", typeof(VirtualMachineImpl), "VirtualMachine", new Dictionary<string, ApiVersion>());

        /// <summary>
        /// Field initializers run before this body, so s_classInfo already exists here.
        /// Dictionary.Add throws on a duplicate key, so each property path may appear only once.
        /// </summary>
        static VirtualMachineImpl()
        {
            s_classInfo.Properties.Add("name", ApiVersion.All);
            s_classInfo.Properties.Add("runtime.powerState", ApiVersion.All);
            s_classInfo.Properties.Add("config.template", ApiVersion.All);
            s_classInfo.Properties.Add("config.annotation", ApiVersion.All);
            s_classInfo.Properties.Add("config.hardware.numCPU", ApiVersion.All);
            s_classInfo.Properties.Add("config.hardware.numCoresPerSocket", ApiVersion.V50);
            s_classInfo.Properties.Add("config.hardware.memoryMB", ApiVersion.All);
            s_classInfo.Properties.Add("config.guestId", ApiVersion.All);
            s_classInfo.Properties.Add("customValue", ApiVersion.All);
            s_classInfo.Properties.Add("datastore", ApiVersion.All);
            s_classInfo.Properties.Add("runtime.host", ApiVersion.All);
            s_classInfo.Properties.Add("parent", ApiVersion.All);
            s_classInfo.Properties.Add("resourcePool", ApiVersion.All);
            s_classInfo.Properties.Add("config.swapPlacement", ApiVersion.V25);
            s_classInfo.Properties.Add("config.version", ApiVersion.All);
            s_classInfo.Properties.Add("config.instanceUuid", ApiVersion.V40);
            s_classInfo.Properties.Add("summary.storage", ApiVersion.V40);
            s_classInfo.Properties.Add(FAULT_TOLERANCE_PATH, ApiVersion.V40);
        }
        #endregion

        /// <summary>
        /// False after the id-only constructors and true after the full one; Initialize uses it so
        /// the remote fetch happens at most once.
        /// </summary>
        private bool _isInitialized;

        private PowerState _powerState;

        private VMGuest _guest;

        private int _numCpu;
        private int _coresPerSocket;
        /// <summary>
        /// Holds the size in megabytes, taken from config.hardware.memoryMB.
        /// </summary>
        private decimal _memory;
        private string[] _datastoreIdList;

        /// <summary>
        /// Null when GetDasAndDrsConfig supplies no value.
        /// </summary>
        private HARestartPriority? _haRestartPriority;
        private HAIsolationResponse? _haIsolationResponse;
        private DrsAutomationLevel? _DrsAutomationLevel;
        private string _parentClusterId;

        /// <summary>
        /// Ids are kept as strings; the matching objects are resolved only when the VMHost, Folder,
        /// ResourcePool or VApp getter is read.
        /// </summary>
        private string _vmHostId;
        private string _resourcePoolId;
        private string _folderId;

        private VMSwapfilePolicy? _vmSwapfilePolicy;

        private VMResourceConfiguration _vmResourceConfiguration;

        private ResourcePool _resourcePool;
        private Folder _folder;
        private VMHost _vmHost;

        /// <summary>
        /// Separate flags are needed because a lookup can rightly end in null (no id, or a resource
        /// pool id of the other type), so a null field alone can't mean "not looked up yet".
        /// </summary>
        private bool _folderInitialized;
        private bool _resourcePoolInitialized;

        private VApp _vapp;
        private bool _vappInitialized;

        private string _persistentId;

        private decimal _usedSpaceGB;
        private decimal _provisionedSpaceGB;

        private string _guestId;

        private string _notes;
        private string _hardwareVersion;

        #region Constructor(s)

        /// <summary>
        /// Leaves the object uninitialized; the first state getter read triggers Initialize.
        /// </summary>
        internal VirtualMachineImpl(string uid)
            : base(uid)
        {
            _isInitialized = false;
        }

        internal VirtualMachineImpl(string uid, string name)
            : base(uid, name)
        {
            _isInitialized = false;
        }

        /// <summary>
        /// Takes every value up front and sets _isInitialized, so getters on this instance never go
        /// back to the server.
        /// </summary>
        internal VirtualMachineImpl(string id, string name, PowerState powerState,
            string notes, int numCPU, int coresPerSocket, decimal memoryMB, string vmHostId,
            string folderId, string resourcePoolId, VimClient client, string[] datastoreIdList,
            HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse,
            DrsAutomationLevel? drsAutomationLevel, string parentClusterId,
            VMSwapfilePolicy? vmSwapfilePolicy, string hardwareVersion, string persistentId,
            decimal usedSpaceGB, decimal provisionedSpaceGB,
            string guestId, VirtualMachine extensionData)
            : base(id, name, "VirtualMachine", client, extensionData)
        {
            _powerState = powerState;
            _notes = notes;

            _numCpu = numCPU;
            _coresPerSocket = coresPerSocket;
            _memory = memoryMB;

            _vmHostId = vmHostId;
            _folderId = folderId;
            _resourcePoolId = resourcePoolId;
            _datastoreIdList = datastoreIdList;

            _haRestartPriority = haRestartPriority;
            _haIsolationResponse = haIsolationResponse;
            _DrsAutomationLevel = drsAutomationLevel;
            _parentClusterId = parentClusterId;

            _vmSwapfilePolicy = vmSwapfilePolicy;

            _hardwareVersion = hardwareVersion;
            _persistentId = persistentId;

            _usedSpaceGB = usedSpaceGB;
            _provisionedSpaceGB = provisionedSpaceGB;

            _guestId = guestId;

            _isInitialized = true;
        }

        /// <summary>
        /// Walks the property dictionary once, filling locals per known path and ignoring unknown
        /// keys. Paths that are absent leave their defaults, so a VM missing several paths is still
        /// built.
        /// </summary>
        internal static VirtualMachineImpl Create(ManagedObjectReference moRef, VimClient client, Dictionary<string, object> propertyDict, object extensionData)
        {
            var id = InteropHelper.ConvertToStringId(moRef);
            string name = null;
            // Used when runtime.powerState is absent from the dictionary.
            PowerState powerState = PowerState.PoweredOn;
            bool isTemplate = false;
            string notes = null;
            int numCPU = 0;
            int coresPerSocket = 0;
            int memoryMB = 0;
            string vmHostId = null;
            string parentFolderId = null;
            string resourcePoolId = null;
            var datastoreIdList = new List<string>();
            VMSwapfilePolicy? vmSwapfilePolicy = null;
            string compatibilityMode = null;
            string persistentId = "";

            // -1 marks that no storage summary was supplied, so it can't be mistaken for an empty
            // disk.
            decimal usedSpaceGB = -1;
            decimal provisionedSpaceGB = -1;

            string guestId = null;

            // Iterate all propertyDict item and set values accordingly
            foreach (var p in propertyDict)
            {
                var propName = p.Key;
                var propVal = p.Value;

                switch (propName)
                {
                    case "name":
                        name = (string)propVal;
                        break;
                    case "runtime.powerState":
                        // The value is turned into its string form and mapped to the PowerState
                        // enum by UniversalConverter.
                        powerState = UniversalConverter.Convert<string, PowerState>(propVal.ToString());
                        break;
                    case "config.template":
                        isTemplate = (bool)propVal;
                        break;
                    case "config.annotation":
                        notes = (string)propVal;
                        break;
                    case "config.hardware.numCPU":
                        numCPU = (int)propVal;
                        break;
                    case "config.hardware.numCoresPerSocket":
                        coresPerSocket = (int)propVal;
                        break;
                    case "config.hardware.memoryMB":
                        memoryMB = (int)propVal;
                        break;
                    case "runtime.host":
                        vmHostId = ConvertObjectMoRefToStringId(propVal);
                        break;
                    case "parent":
                        parentFolderId = ConvertObjectMoRefToStringId(propVal);
                        break;
                    case "resourcePool":
                        resourcePoolId = ConvertObjectMoRefToStringId(propVal);
                        break;
                    case "datastore":
                        // Each datastore reference is turned into a string id, keeping the array's
                        // order.
                        var datastoreMoRefs = (ManagedObjectReference[])propVal;
                        foreach (var datastoreMoRef in datastoreMoRefs)
                        {
                            datastoreIdList.Add(InteropHelper.ConvertToStringId(datastoreMoRef));
                        }
                        break;
                    case "config.swapPlacement":
                        // Inside this loop, continue skips to the next dictionary entry and leaves
                        // the default null in place.
                        if (propVal == null)
                            continue;

                        vmSwapfilePolicy = UniversalConverter.Convert<string, VMSwapfilePolicy>((string)propVal);
                        break;
                    case "config.version":
                        if (propVal == null)
                            continue;

                        compatibilityMode = (string)propVal;
                        break;
                    case "config.instanceUuid":
                        persistentId = (string)propVal;
                        break;
                    case "summary.storage":
                        if (propVal == null)
                            continue;

                        var vmStorage = (VirtualMachineStorageSummary)propVal;
                        // The cast to decimal before dividing keeps fractions: 1610612736
                        // committed bytes gives 1.5 GB. With 10737418240 committed and 21474836480
                        // uncommitted, used is 10 and provisioned is 10 + 20 = 30.
                        usedSpaceGB = (decimal)vmStorage.Committed/_bytesInGigabyte;
                        provisionedSpaceGB = usedSpaceGB + (decimal)vmStorage.Uncommitted/_bytesInGigabyte;
                        break;
                    case "config.guestId":
                        guestId = (string)propVal;
                        break;
                }
            }

            // Checked only after the loop, so every property is parsed even when the object turns
            // out to be a template and null is returned.
            if (isTemplate)
            {
                return null;
            }

            HARestartPriority? haRestartPriority;
            HAIsolationResponse? haIsolationResponse;
            DrsAutomationLevel? drsAutomationLevel;
            string parentClusterId;

            // The HA and DRS values are worked out from the whole dictionary by VmServiceImpl.
            VmServiceImpl.GetDasAndDrsConfig(propertyDict, out haRestartPriority, out haIsolationResponse,
                out drsAutomationLevel, out parentClusterId);

            // The int memoryMB widens to decimal here, and the config.version string becomes the
            // hardware version.
            var retVal = new VirtualMachineImpl(id, name, powerState, notes, numCPU, coresPerSocket, memoryMB,
                vmHostId, parentFolderId, resourcePoolId, client, datastoreIdList.ToArray(),
                haRestartPriority, haIsolationResponse, drsAutomationLevel, parentClusterId, vmSwapfilePolicy, compatibilityMode, persistentId,
                usedSpaceGB, provisionedSpaceGB, guestId, (VirtualMachine)extensionData);

            return retVal;
        }

        /// <summary>
        /// Finds the client from the connection part of the uid and the object id from its relative
        /// name, then reads only config.template from the server. The result is cast straight to
        /// bool.
        /// </summary>
        internal static bool IsTemplate(string objectUid)
        {
            var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(objectUid));

            var id = DistinguishedName.GetRdnValue(objectUid);

            return (bool)((MoServiceImpl)client.MoService).GetMoSingleProperty(id, "config.template");
        }
        
        #endregion

        #region Public properties

        public virtual PowerState PowerState
        {
            get
            {
                Initialize();
                return _powerState;
            }
        }

        /// <summary>
        /// Each read writes the obsolete warning, then parses the current HardwareVersion string
        /// into VMVersion.
        /// </summary>
        [System.Obsolete("The \"Version\" property has been deprecated and will be removed in a future release. Use \"HardwareVersion\" instead.")]
        public virtual VMVersion Version
        {
            get
            {
                BaseCmdlet.MessageHelper.WriteObsoleteWarning(
                    global::EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VirtualMachineImpl_Version_Obsolete, true);
                return VMVersionConverter.ConvertFromString(HardwareVersion);
            }
        }

        public string HardwareVersion
        {
            get
            {
                Initialize();
                return _hardwareVersion;
            }
        }

        public virtual string Notes
        {
            get
            {
                Initialize();
                return _notes;
            }
        }

        /// <summary>
        /// Doesn't call Initialize; the guest is fetched by Uid through VmGuestService. A null
        /// result is not cached, so the next read asks again.
        /// </summary>
        public virtual VMGuest Guest
        {
            get
            {
                if (_guest == null)
                {
                    LoadVmGuest();
                }

                return _guest;
            }
        }

        public virtual int NumCpu
        {
            get
            {
                Initialize();
                return _numCpu;
            }
        }

        public int CoresPerSocket
        {
            get
            {
                Initialize();
                return _coresPerSocket;
            }
        }

        /// <summary>
        /// The explicit interface versions expose whole megabytes by rounding up: 1536.2 MB reads
        /// as 1537.
        /// </summary>
        int global::EvteTo.VimAutomation.Types.VirtualMachine.MemoryMB
        {
            get { return (int)Math.Ceiling(MemoryMB); }
        }

        public virtual decimal MemoryMB
        {
            get
            {
                Initialize();
                return _memory;
            }
        }

        int global::EvteTo.VimAutomation.Client20.VirtualMachineImpl.MemoryMB
        {
            get { return (int)Math.Ceiling(MemoryMB); }
        }

        /// <summary>
        /// Goes through MemoryMB, so the value is initialized before conversion.
        /// </summary>
        public virtual decimal MemoryGB
        {
            get
            {
                return UnitConverter.ConvertMBToGB(MemoryMB);
            }
        }

        public virtual string VMHostId
        {
            get
            {
                Initialize();
                return _vmHostId;
            }
        }

        /// <summary>
        /// Only a non-null host is cached; with no host id each read calls InitializeVMHost again.
        /// </summary>
        public virtual VMHost VMHost
        {
            get
            {
                Initialize();

                if (_vmHost == null)
                {
                    InitializeVMHost();
                }
                return _vmHost;
            }
        }

        private void InitializeVMHost()
        {
            if (_vmHostId != null)
            {
                _vmHost = VimClient.MoService.GetMoById<VMHostInterop>(_vmHostId, true);
            }
        }

        /// <summary>
        /// Shares _resourcePoolId with ResourcePool: the type checks in InitializeVApp and
        /// InitializeResourcePool accept different type names, so at most one of the two gets set.
        /// </summary>
        public virtual VApp VApp
        {
            get
            {
                Initialize();

                if (!_vappInitialized)
                {
                    InitializeVApp();
                    _vappInitialized = true;
                }
                return _vapp;
            }
        }

        // Note that the vApp may be stale (deleted) due to cached object reference.
        private void InitializeVApp()
        {
            // ConvertToMoRef parses the stored id to read its managed object type, so only ids of
            // vApp type are resolved here.
            if (_resourcePoolId != null &&
                InteropHelper.ConvertToMoRef(_resourcePoolId).Type == VAppImpl.ClassInfo.TypeName)
            {
                _vapp = VimClient.MoService.GetMoById<VAppInterop>(_resourcePoolId, true);
            }
        }

        public virtual string FolderId
        {
            get
            {
                Initialize();
                return _folderId;
            }
        }

        /// <summary>
        /// Looked up once; a null result stays null without another lookup because
        /// _folderInitialized is set regardless.
        /// </summary>
        public virtual Folder Folder
        {
            get
            {
                Initialize();

                if (!_folderInitialized)
                {
                    InitializeFolder();
                    _folderInitialized = true;
                }
                return _folder;
            }
        }

        private void InitializeFolder()
        {
            if (_folderId != null)
            {
                _folder = VimClient.MoService.GetMoById<FolderInterop>(_folderId, true);
            }
        }

        public virtual string ResourcePoolId
        {
            get
            {
                Initialize();
                return _resourcePoolId;
            }
        }

        public virtual ResourcePool ResourcePool
        {
            get
            {
                Initialize();

                if (!_resourcePoolInitialized)
                {
                    InitializeResourcePool();
                    _resourcePoolInitialized = true;
                }
                return _resourcePool;
            }
        }

        // Note that the resource pool may be stale (deleted) due to cached object reference.
        private void InitializeResourcePool()
        {
            // Only ids whose type matches ResourcePoolImpl's type name are resolved; a vApp id
            // leaves _resourcePool null.
            if (_resourcePoolId != null &&
                InteropHelper.ConvertToMoRef(_resourcePoolId).Type == ResourcePoolImpl.ClassInfo.TypeName)
            {
                _resourcePool = VimClient.MoService.GetMoById<ResourcePoolInterop>(_resourcePoolId, true);
            }
        }

        public virtual string PersistentId
        {
            get
            {
                Initialize();
                return _persistentId;
            }
        }

        /// <summary>
        /// Holds -1 when Create got no storage summary.
        /// </summary>
        public virtual decimal UsedSpaceGB
        {
            get
            {
                Initialize();
                return _usedSpaceGB;
            }
        }

        public virtual decimal ProvisionedSpaceGB
        {
            get
            {
                Initialize();
                return _provisionedSpaceGB;
            }
        }

        public virtual string[] DatastoreIdList
        {
            get
            {
                Initialize();
                return _datastoreIdList;
            }
        }

        #region Distributed Resource Scheduler (DRS) properties

        /// <summary>
        /// Null when the VM has no such setting from GetDasAndDrsConfig.
        /// </summary>
        public virtual HARestartPriority? HARestartPriority
        {
            get
            {
                Initialize();
                return _haRestartPriority;
            }
        }

        public virtual HAIsolationResponse? HAIsolationResponse
        {
            get
            {
                Initialize();
                return _haIsolationResponse;
            }
        }

        public virtual DrsAutomationLevel? DrsAutomationLevel
        {
            get
            {
                Initialize();
                return _DrsAutomationLevel;
            }
        }

        internal string ParentClusterId
        {
            get
            {
                Initialize();
                return _parentClusterId;
            }
        }

        public virtual VMSwapfilePolicy? VMSwapfilePolicy
        {
            get
            {
                Initialize();
                return _vmSwapfilePolicy;
            }
        }

        #endregion

        /// <summary>
        /// Doesn't call Initialize; VmService builds the configuration from this object. A null
        /// result is fetched again on the next read.
        /// </summary>
        public virtual VMResourceConfiguration VMResourceConfiguration
        {
            get
            {
                if (_vmResourceConfiguration == null)
                {
                    InitializeVMResourceConfiguration();
                }

                return _vmResourceConfiguration;
            }
        }

        public string GuestId
        {
            get
            {
                Initialize();
                return _guestId;
            }
        }

        private void InitializeVMResourceConfiguration()
        {
            _vmResourceConfiguration = VimClient.VmService.GetVMResourceConfiguration(this);
        }

        #endregion

        #region VIObjectImpl implementation

        /// <summary>
        /// Refreshes the raw server-side data by passing this VM's MoRef and client to
        /// VmServiceImpl.
        /// </summary>
        protected override object UpdateExtensionData()
        {
            return VmServiceImpl.UpdateExtensionData(MoRef, VimClient);
        }

        /// <summary>
        /// Copies every cached state field from a freshly fetched object of the same Id. The cast
        /// requires MoService to return a VirtualMachineImpl for a VM id. Once it has run, later
        /// reads never refresh; fields loaded lazily (guest, host, folder, pool, vApp, resource
        /// configuration) are not touched here.
        /// </summary>
        protected override void Initialize()
        {
            if (!_isInitialized)
            {
                var updatedVirtualMachine = (VirtualMachineImpl)VimClient.MoService.GetMoById(Id);

                _name = updatedVirtualMachine._name;
                _powerState = updatedVirtualMachine._powerState;
                _notes = updatedVirtualMachine._notes;
                _numCpu = updatedVirtualMachine._numCpu;
                // Reads the property, not the field, so this value goes through the fetched
                // object's own Initialize check.
                _coresPerSocket = updatedVirtualMachine.CoresPerSocket;
                _memory = updatedVirtualMachine._memory;
                _vmHostId = updatedVirtualMachine._vmHostId;
                _folderId = updatedVirtualMachine._folderId;
                _resourcePoolId = updatedVirtualMachine._resourcePoolId;
                _datastoreIdList = updatedVirtualMachine._datastoreIdList;
                _haRestartPriority = updatedVirtualMachine._haRestartPriority;
                _haIsolationResponse = updatedVirtualMachine._haIsolationResponse;
                _DrsAutomationLevel = updatedVirtualMachine._DrsAutomationLevel;
                _parentClusterId = updatedVirtualMachine._parentClusterId;
                _vmSwapfilePolicy = updatedVirtualMachine._vmSwapfilePolicy;
                _hardwareVersion = updatedVirtualMachine._hardwareVersion;
                _persistentId = updatedVirtualMachine._persistentId;
                _usedSpaceGB = updatedVirtualMachine._usedSpaceGB;
                _provisionedSpaceGB = updatedVirtualMachine._provisionedSpaceGB;
                _extensionData = updatedVirtualMachine._extensionData;
                _guestId = updatedVirtualMachine._guestId;
                _isInitialized = true;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Stores the guest returned by VmGuestService for this VM's Uid; called by the Guest
        /// getter while _guest is null.
        /// </summary>
        private void LoadVmGuest()
        {
            _guest = VimClient.VmGuestService.GetVmGuest(Uid);
        }

        // Helper method for converting from VMODL managed objects to string ID
        private static string ConvertObjectMoRefToStringId(object moRef)
        {
            // The cast throws InvalidCastException if the value is not a ManagedObjectReference.
            return InteropHelper.ConvertToStringId((ManagedObjectReference)moRef);
        }

        #endregion

        /// <summary>
        /// Asks VmServiceImpl for an export lease on this VM by its Id and returns the lease
        /// reference.
        /// </summary>
        ManagedObjectReference ObtainExportLease.ObtainExportLease()
        {
            return VmServiceImpl.ObtainExportLease(Id, VimClient);
        }

        /// <summary>
        /// Gets remote console connection settings for this VM's MoRef from
        /// VMConsoleWindowServiceImpl.
        /// </summary>
        RemoteConsoleVMParams RemoteConsoleVMInterop.GetConnectionParameters()
        {
            return VMConsoleWindowServiceImpl.GetConnectionParameters(MoRef, VimClient);
        }
    }
}
