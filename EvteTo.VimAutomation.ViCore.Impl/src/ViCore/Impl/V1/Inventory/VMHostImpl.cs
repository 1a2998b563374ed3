/*
 * Represents one host for the automation layer, either fully populated or as a lazy stub. Create
 * turns a dictionary of retrieved HostSystem property paths, the ones registered in the static
 * constructor, into a fully initialized instance. The uid-only constructors leave _isInitialized
 * false, and the first read of an Initialize-backed property fetches the complete host by Id
 * through MoService and copies its fields. Heavier data (storage, network, diagnostic partition,
 * firewall policy, swap datastore, parent) is fetched on first read and cached behind per-member
 * flags. LicenseKey queries a license manager on demand.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.NUMA;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Host; -- no such namespace: one of that name would hide the names the code means by its last part
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Graphics;
using EvteTo.VimAutomation.ViCore.Types.V1.ScheduledTask;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Firewall;
using Vim = EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Datastore;
using EvteTo.VimAutomation.Types.Host;
using VMHostTimeZone = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostTimeZone;
using VMHostFirewallDefaultPolicy = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostFirewallDefaultPolicy;
using VMHostDiagnosticPartition = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostDiagnosticPartition;
using MessageHelper = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper;
using DefaultPrimitiveValues = EvteTo.VimAutomation.Sdk.Util10.Surrogate.DefaultPrimitiveValues;
using PropertyApiVersion = EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   /// <summary>
   /// Implements both the VMHostInterop contract and the Client20.VMHostImpl one. Where their
   /// member types differ (MemoryTotalMB, MemoryUsageMB), the Client20 versions are explicit
   /// implementations that round the decimal value up to an int.
   /// </summary>
   public class VMHostImpl : InventoryItemImpl, VMHostInterop, EvteTo.VimAutomation.Client20.VMHostImpl
   {
      /// <summary>
      /// Informs if the current VMHost object is initialized.
      /// </summary>
      private bool _isInitialized;

      /// <summary>
      /// ViCore specific info about the managed type and properties
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo;
      internal static ManagedClassInfo ClassInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return s_classInfo; }
      }

      static VMHostImpl()
      {
         // Maps the server managed type HostSystem to this class under the VMHost name. The
         // property table starts empty and is filled below.
         s_classInfo = new ManagedClassInfo("HostSystem", typeof(VMHostImpl), "VMHost", new Dictionary<string, PropertyApiVersion>());

         // Property paths to retrieve from the server for each host. Create's switch matches them
         // by these exact strings, so a path added here needs a matching case there or its value
         // is ignored.
         string[] propertyNames =
         {
            "customValue",
            "datastore",
            "name",
            "parent",
            "runtime.connectionState",
            "runtime.powerState",
            "runtime.inMaintenanceMode",
            "configManager.datastoreSystem",
            "configManager.storageSystem",
            "config.localSwapDatastore",
            "summary.hardware.vendor",
            "summary.hardware.model",
            "hardware.cpuInfo.numCpuCores",
            "hardware.cpuInfo.hz",
            "hardware.cpuPkg",
            "hardware.memorySize",
            "config.hyperThread.active",
            "summary.quickStats.overallCpuUsage",
            "summary.quickStats.overallMemoryUsage",
            "config.dateTimeInfo.timeZone",
            "config.product.apiVersion",
            "config.product.version",
            "config.product.build",
            "summary.maxEVCModeKey"
         };
         foreach (var propertyName in propertyNames)
         {
            // Every path is registered with ApiVersion.Unknown. Dictionary.Add throws on a
            // duplicate key, so each path may appear only once in the list.
            s_classInfo.Properties.Add(propertyName, PropertyApiVersion.Unknown);
         }
      }

      #region Binary compatibility shims

      /// <summary>
      /// Raw memory size in bytes as read from hardware.memorySize, available without any unit
      /// conversion.
      /// </summary>
      internal virtual long MemorySizeB
      {
         get
         {
            Initialize();
            return _memorySize;
         }
      }

      #endregion
      #region Implementation of VMHostState
      /// <summary>
      /// Connection state after the maintenance adjustment made in the full constructor, shared by
      /// State and ConnectionState.
      /// </summary>
      VMHostState _state;
      /// <summary>
      /// gets the status of a specific managed resource
      /// </summary>
      [Obsolete("In future - use the 'ConnectionState' property.")]
      public virtual VMHostState State
      {
         get
         {
            Initialize();
            // Writes the obsolete-property warning on every read, then returns the same value as
            // ConnectionState.
            MessageHelper.WriteObsoleteWarning(Resources.Strings.Client20_VMHostImpl_State_Obsolete, true);
            return _state;
         }
      }

      /// <summary>
      /// Gets the connection status of the host.
      /// </summary>
      public virtual VMHostState ConnectionState
      {
         get
         {
            Initialize();
            return _state;
         }
      }
      #endregion

      #region Implementation of VMHostPowerState

      VMHostPowerState _powerState;
      /// <summary>
      /// gets the power status of a host or a virtual machine
      /// </summary>
      public virtual VMHostPowerState PowerState
      {
         get
         {
            Initialize();
            return _powerState;
         }
      }
      #endregion

      #region Implementation of VMHost
      string[] _datastoreIdList;
      /// <summary>
      /// Both DatastoreIdList members are explicit interface implementations, reachable only
      /// through those interface types. Each read writes a not-supported warning before returning
      /// the ids collected from the datastore property.
      /// </summary>
      string[] EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.DatastoreUser.DatastoreIdList
      {
         get
         {
            MessageHelper.WriteObsoleteWarning(
               string.Format(Resources.Strings.ViCore_PropertyNotSupported, "DatastoreIdList", "VMHost"), true);
            Initialize();
            return _datastoreIdList;
         }
      }
      string[] EvteTo.VimAutomation.Types.DatastoreUser.DatastoreIdList
      {
         get
         {
            MessageHelper.WriteObsoleteWarning(
               string.Format(Resources.Strings.ViCore_PropertyNotSupported, "DatastoreIdList", "VMHost"), true);
            Initialize();
            return _datastoreIdList;
         }
      }

      string _vmSwapfileDatastoreId;
      public virtual string VMSwapfileDatastoreId
      {
         get
         {
            Initialize();
            return _vmSwapfileDatastoreId;
         }
      }

      /// <summary>
      /// Null until set; Create fills it from the compute resource's swap placement or fixes it to
      /// WithVM.
      /// </summary>
      VMSwapfilePolicy? _vmSwapfilePolicy;
      public virtual VMSwapfilePolicy? VMSwapfilePolicy
      {
         get
         {
            Initialize();
            return _vmSwapfilePolicy;
         }
      }

      /// <summary>
      /// After Create this may be the compute resource's own parent rather than the direct parent,
      /// so it can differ from _parentComputeResourceId.
      /// </summary>
      string _parentId;
      public virtual string ParentId
      {
         get
         {
            Initialize();
            return _parentId;
         }
      }

      /// <summary>
      /// Id of the direct parent exactly as the server reported it in the parent property.
      /// </summary>
      string _parentComputeResourceId;
      internal string ParentComputeResourceId
      {
         get
         {
            Initialize();
            return _parentComputeResourceId;
         }
      }

      public virtual bool IsStandalone
      {
         get
         {
            Initialize();
            // True when the direct parent's MoRef type equals the ComputeResourceImpl type name.
            // The id is converted back to a MoRef only to compare its Type; a parent of any other
            // type gives false.
            return InteropHelper.ConvertToMoRef(_parentComputeResourceId).Type
               == ComputeResourceImpl.ClassInfo.TypeName;
         }
      }

      string _datastoreSystemId;
      internal string DatastoreSystemId
      {
         get
         {
            Initialize();
            return _datastoreSystemId;
         }
      }

      string _storageSystemId;
      internal string StorageSystemId
      {
         get
         {
            Initialize();
            return _storageSystemId;
         }
      }

      string _manufacturer;
      public virtual String Manufacturer
      {
         get
         {
            Initialize();
            return _manufacturer;
         }
      }

      string _model;
      public virtual String Model
      {
         get
         {
            Initialize();
            return _model;
         }
      }

      int _cpuInfoCores;
      internal int CpuInfoCores
      {
         get
         {
            Initialize();
            return _cpuInfoCores;
         }
      }

      int _cpuInfoMhz;
      internal int CpuInfoMhz
      {
         get
         {
            Initialize();
            return _cpuInfoMhz;
         }
      }

      /// <summary>
      /// Reports the core count from hardware.cpuInfo.numCpuCores.
      /// </summary>
      public virtual Int32 NumCpu
      {
         get
         {
            Initialize();
            return _cpuInfoCores;
         }
      }

      public virtual Int32 CpuTotalMhz
      {
         get
         {
            Initialize();
            // Total capacity is cores times per-core MHz in Int32 arithmetic, for example 8 cores
            // at 2400 MHz give 19200.
            return _cpuInfoCores * _cpuInfoMhz;
         }
      }

      int _cpuUsageMhz;
      public virtual Int32 CpuUsageMhz
      {
         get
         {
            Initialize();
            return _cpuUsageMhz;
         }
      }

      /// <summary>
      /// Holds the sentinel DefaultPrimitiveValues.String until the first LicenseKey read. After a
      /// lookup it holds the found key or null, and any value other than the sentinel is returned
      /// without another server call.
      /// </summary>
      string _licenseKey = DefaultPrimitiveValues.String;
      /// <summary>
      /// Does not call Initialize; it needs only VimClient and, on the non-ESX path, Id.
      /// </summary>
      public String LicenseKey
      {
         get
         {
            if (_licenseKey != DefaultPrimitiveValues.String)
            {
               return _licenseKey;
            }

            // For ESX we need to obtain the license directly from the LicenseManager because the license key is not
            // exposed in the Summary.Config.Product property
            if (VimClient.ConnectivityService.IsEsxSession())
            {
               // Only the Licenses property is requested. The first entry is taken as the host's
               // key, and a null or empty list stores null.
               var licenseManager = (LicenseManager)VimClient.ConnectivityService.ViNetClient.GetView(VimClient.ComputeResourceService.LicenseManagerMoRef, new[] {"Licenses"});
               if (licenseManager.Licenses == null || licenseManager.Licenses.Length == 0)
               {
                  _licenseKey = null;
               }
               else
               {
                  _licenseKey = licenseManager.Licenses[0].LicenseKey;
               }
            }
            else
            {
               // On other sessions the assignment manager is asked for licenses assigned to this
               // host, identified by the Value part of its MoRef. The first assignment wins, and
               // none stores null.
               var licenseAssignmentManager = new LicenseAssignmentManager(VimClient.ConnectivityService.ViNetClient, VimClient.ComputeResourceService.LicenseAssignmentManagerMoRef);
               string hostMoRefValue = InteropHelper.ConvertToMoRef(Id).Value;
               LicenseAssignmentManagerLicenseAssignment[] assignedLicenses = licenseAssignmentManager.QueryAssignedLicenses(hostMoRefValue);
               if (assignedLicenses != null && assignedLicenses.Length > 0)
               {
                  _licenseKey = assignedLicenses[0].AssignedLicense.LicenseKey;
               }
               else
               {
                  _licenseKey = null;
               }
            }
            return _licenseKey;
         }
      }

      public virtual Decimal MemoryTotalMB
      {
         get
         {
            Initialize();
            // Converted from the cached byte count on every read, so MemoryTotalMB and
            // MemoryTotalGB both follow _memorySize.
            return Util10.Common.UnitConverter.ConvertByteToMB(_memorySize);
         }
      }
      int Client20.VMHostImpl.MemoryTotalMB
      {
         get
         {
            // Rounds up for the integer contract, so 1023.2 MB becomes 1024.
            return (int)Math.Ceiling(this.MemoryTotalMB);
         }
      }

      public virtual Decimal MemoryTotalGB
      {
         get
         {
            Initialize();
            return Util10.Common.UnitConverter.ConvertByteToGB(_memorySize);
         }
      }

      /// <summary>
      /// Bytes, shared by MemorySizeB, MemoryTotalMB and MemoryTotalGB.
      /// </summary>
      long _memorySize;

      decimal _memoryUsageMB;
      public virtual Decimal MemoryUsageMB
      {
         get
         {
            Initialize();
            return _memoryUsageMB;
         }
      }
      Int32 Client20.VMHostImpl.MemoryUsageMB
      {
         get
         {
            // Rounds up for the integer contract: 511.1 MB gives 512.
            return (int)Math.Ceiling(this.MemoryUsageMB);
         }
      }

      public virtual Decimal MemoryUsageGB
      {
         get
         {
            // Initialize is reached through MemoryUsageMB. The GB value is derived from the MB
            // figure rather than stored separately.
            return Util10.Common.UnitConverter.ConvertMBToGB(MemoryUsageMB);
         }
      }

      string _processorType;
      public virtual String ProcessorType
      {
         get
         {
            Initialize();
            return _processorType;
         }
      }

      bool _hyperthreadingActive;
      public virtual Boolean HyperthreadingActive
      {
         get
         {
            Initialize();
            return _hyperthreadingActive;
         }
      }

      VMHostTimeZone _timeZone;
      public virtual VMHostTimeZone TimeZone
      {
         get
         {
            Initialize();
            return _timeZone;
         }
      }

      string _version;
      public virtual String Version
      {
         get
         {
            Initialize();
            return _version;
         }
      }

      string _build;
      public virtual String Build
      {
         get
         {
            Initialize();
            return _build;
         }
      }

      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem _parent;
      public virtual EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem Parent
      {
         get
         {
            Initialize();
            // Resolved lazily from _parentId on first need. A null lookup result leaves _parent
            // null, so the lookup repeats on the next read.
            if (_parent == null)
            {
               InitializeParent();
            }
            return _parent;
         }
      }

      void InitializeParent()
      {
         // The id used may point one level above the compute resource, depending on what Create
         // found.
         _parent = (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem)VimClient.MoService.GetMoById(_parentId);
      }
      #endregion

      EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore _vmSwapfileDatastore;
      public virtual EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore VMSwapfileDatastore
      {
         get
         {
            Initialize();
            // The flag is set even when nothing was found, so an empty swap datastore id yields a
            // cached null and no further lookups.
            if (!_vmSwapfileDatastoreInitialized)
            {
               InitializeVMSwapfileDatastore();
               _vmSwapfileDatastoreInitialized = true;
            }
            return _vmSwapfileDatastore;
         }
      }
      bool _vmSwapfileDatastoreInitialized;
      void InitializeVMSwapfileDatastore()
      {
         // A null or empty id means no local swap datastore was reported, so the lookup is
         // skipped.
         if (!string.IsNullOrEmpty(_vmSwapfileDatastoreId))
         {
            _vmSwapfileDatastore =
               VimClient.MoService.GetMoById<DatastoreInterop>(_vmSwapfileDatastoreId, true);
         }
      }


      EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.VMHostStorageInfo _storageInfo;
      public virtual EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.VMHostStorageInfo StorageInfo
      {
         get
         {
            Initialize();
            if (!_storageInfoInitialized)
            {
               InitializeStorageInfo();
               _storageInfoInitialized = true;
            }
            return _storageInfo;
         }
      }
      bool _storageInfoInitialized;
      void InitializeStorageInfo()
      {
         // Storage is only queried for hosts that are Connected or in Maintenance. For other
         // states StorageInfo stays null and, because the caller sets the flag anyway, is not
         // retried for this object.
         if (ConnectionState == VMHostState.Connected ||
             ConnectionState == VMHostState.Maintenance)
         {
            var storageInfo = VimClient.StorageService.GetHostStorage(this, false, false, false);
            _storageInfo = storageInfo;
         }
      }


      EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.VMHostNetworkInfo _networkInfo;
      public virtual EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.VMHostNetworkInfo NetworkInfo
      {
         get
         {
            // Does not call Initialize first; the network service receives this object and fetches
            // the data itself. The result, null included, is cached.
            if (!_networkInfoInitialized)
            {
               InitializeNetworkInfo();
               _networkInfoInitialized = true;
            }
            return _networkInfo;
         }
      }
      bool _networkInfoInitialized;
      void InitializeNetworkInfo()
      {
         _networkInfo = VimClient.VirtualNetworkService.GetVmHostNetwork(this);
      }


      VMHostDiagnosticPartition _diagnosticPartition;
      public virtual VMHostDiagnosticPartition DiagnosticPartition
      {
         get
         {
            if (!_diagnosticPartitionInitialized)
            {
               InitializeDiagnosticPartition();
               _diagnosticPartitionInitialized = true;
            }
            return _diagnosticPartition;
         }
      }
      bool _diagnosticPartitionInitialized;
      void InitializeDiagnosticPartition()
      {
         // Same state rule as storage: other states leave the partition null, and the flag stops
         // retries.
         if (ConnectionState == VMHostState.Connected ||
             ConnectionState == VMHostState.Maintenance)
         {
            var partitions = VimClient.StorageService.GetVmHostDiagnosticPartition(this, true);
            // Only an unambiguous result is kept. Zero or several partitions, or an element not of
            // type VMHostDiagnosticPartition, leave the value null.
            if (partitions.Length == 1)
            {
               _diagnosticPartition = partitions[0] as VMHostDiagnosticPartition;
            }
         }
      }

      VMHostFirewallDefaultPolicy _firewallDefaultPolicy;
      public virtual VMHostFirewallDefaultPolicy FirewallDefaultPolicy
      {
         get
         {
            if (!_firewallDefaultPolicyInitialized)
            {
               InitializeFirewallDefaultPolicy();
               _firewallDefaultPolicyInitialized = true;
            }
            return _firewallDefaultPolicy;
         }
      }
      bool _firewallDefaultPolicyInitialized;
      void InitializeFirewallDefaultPolicy()
      {
         // Looked up by this host's Id alone, so it works without Initialize having run.
         _firewallDefaultPolicy = VimClient.SystemManagementService.GetVMHostFirewallDefaultPolicy(Id);
      }


      string _apiVersion;
      public virtual String ApiVersion
      {
         get
         {
            Initialize();
            return _apiVersion;
         }
      }

      string _maxEVCMode;
      public virtual String MaxEVCMode
      {
         get
         {
            Initialize();
            return _maxEVCMode;
         }
      }

      #region Ctor
      /// <summary>
      /// Stub constructors know only the id, and optionally the name. The first read of an
      /// Initialize-backed property fetches the rest.
      /// </summary>
      internal VMHostImpl(string uid)
         : base(uid)
      {
         _isInitialized = false;
      }

      internal VMHostImpl(string uid, string name)
         : base(uid, name)
      {
         _isInitialized = false;
      }

      internal VMHostImpl(
         string id,
         string name,
         VMHostState state,
         bool inMaintenanceMode,
         VMHostPowerState powerState,
         VimClient client,
         string[] datastoreIdList,
         VMSwapfilePolicy? vmSwapfilePolicy,
         string vmSwapfileDatastoreId,
         string parentId,
         string parentComputeResourceId,
         string datastoreSystemId,
         string storageSystemId,
         string manufacturer,
         string model,
         int cpuInfoCores,
         int cpuInfoMhz,
         int cpuUsageMhz,
         long memorySize,
         decimal memoryUsageMB,
         string processorType,
         bool hyperthreadingActive,
         VMHostTimeZone timeZone,
         string version,
         string build,
         string apiVersion,
         string maxEVCMode,
         HostSystem extensionData
      )
         : base(id, name,
                "VMHost", client, extensionData)
      {
         _state = state;
         // A connected host in maintenance mode is reported as Maintenance. Connected with
         // inMaintenanceMode true gives Maintenance, while Disconnected with true stays
         // Disconnected.
         if (_state == VMHostState.Connected && inMaintenanceMode)
         {
            _state = VMHostState.Maintenance;
         }
         _powerState = powerState;
         _datastoreIdList = datastoreIdList;
         _vmSwapfilePolicy = vmSwapfilePolicy;
         _vmSwapfileDatastoreId = vmSwapfileDatastoreId;
         _parentId = parentId;
         _parentComputeResourceId = parentComputeResourceId;
         _datastoreSystemId = datastoreSystemId;
         _storageSystemId = storageSystemId;
         _manufacturer = manufacturer;
         _model = model;
         _cpuInfoCores = cpuInfoCores;
         _cpuInfoMhz = cpuInfoMhz;
         _cpuUsageMhz = cpuUsageMhz;
         _memorySize = memorySize;
         _memoryUsageMB = memoryUsageMB;
         _processorType = processorType;
         _hyperthreadingActive = hyperthreadingActive;
         _timeZone = timeZone;
         _version = version;
         _build = build;
         _apiVersion = apiVersion;
         // An empty EVC mode key is normalized to null, so MaxEVCMode is either a non-empty key or
         // null.
         _maxEVCMode = string.IsNullOrEmpty(maxEVCMode) ? null : maxEVCMode;
         // A fully built instance never triggers the refetch in Initialize.
         _isInitialized = true;
      }
      #endregion

      #region Factory method
      /// <summary>
      /// Builds a fully initialized host from server property values keyed by path. The defaults
      /// below apply when a path is missing from propertyDict: state stays Disconnected, power
      /// state Unknown, and strings such as manufacturer stay empty. Keys not handled by the switch
      /// are ignored.
      /// </summary>
      internal static VMHostImpl Create(ManagedObjectReference moRef, VimClient client, Dictionary<String, Object> propertyDict, Object extensionData)
      {
         var id = InteropHelper.ConvertToStringId(moRef);
         String name = null;
         VMHostState state = VMHostState.Disconnected;
         VMHostPowerState powerState = VMHostPowerState.Unknown;
         var inMaintenanceMode = false;
         var datastoreIdList = new List<string>();
         var localSwapDatastoreId = default(string);
         VMSwapfilePolicy? vmSwapfilePolicy = default(VMSwapfilePolicy?);
         string datastoreSystemId = null;
         string storageSystemId = null;
         string manufacturer = "";
         string model = "";
         var cpuInfoCores = 0;
         var cpuInfoMhz = 0;
         var cpuUsageMhz = 0;
         long memorySize = 0;
         var memoryUsageMB = 0;
         string processorType = "";
         bool hyperthreadingActive = false;
         VMHostTimeZone timeZone = null;
         string version = "";
         string build = "";
         string apiVersion = "";
         bool hostInCluster = false;
         ManagedObjectReference parentMoRef = null;
         ManagedObjectReference parentComputeResourceMoRef = null;
         string maxEVCMode = null;

         foreach (var property in propertyDict)
         {
            var propertyKey = property.Key;
            var propertyValue = property.Value;
            switch (propertyKey)
            {
               case "name":
                  name = (string)propertyValue;
                  break;
               case "runtime.connectionState":
                  // Server enum values are mapped to VMHostState by name.
                  state = CommonUtil.ConvertEnumNameBased<VMHostState>(propertyValue);
                  break;
               case "runtime.inMaintenanceMode":
                  inMaintenanceMode = (Boolean)propertyValue;
                  break;
               case "runtime.powerState":
                  powerState = CommonUtil.ConvertEnumNameBased<VMHostPowerState>(propertyValue);
                  break;
               case "datastore":
                  // Each datastore MoRef becomes a string id, kept in server order.
                  var datastoreMoRefs = (ManagedObjectReference[])propertyValue;
                  for (int i = 0; i < datastoreMoRefs.Length; i++)
                  {
                     var datastoreMoRef = datastoreMoRefs[i];
                     datastoreIdList.Add(InteropHelper.ConvertToStringId(datastoreMoRef));
                  }
                  break;
               case "config.localSwapDatastore":
                  localSwapDatastoreId = InteropHelper.ConvertToStringId((ManagedObjectReference)propertyValue);
                  break;
               case "parent":
                  parentComputeResourceMoRef = (ManagedObjectReference)propertyValue;
                  // A parent typed as the ComputeResourceImpl type name sets hostInCluster.
                  // parentMoRef starts as the direct parent and may be replaced after the loop.
                  hostInCluster = parentComputeResourceMoRef.Type == ComputeResourceImpl.ClassInfo.TypeName;
                  parentMoRef = parentComputeResourceMoRef;
                  break;
               case "configManager.datastoreSystem":
                  datastoreSystemId = InteropHelper.ConvertToStringId((ManagedObjectReference)propertyValue);
                  break;
               case "configManager.storageSystem":
                  storageSystemId = InteropHelper.ConvertToStringId((ManagedObjectReference)propertyValue);
                  break;
               case "summary.hardware.vendor":
                  manufacturer = (String)propertyValue;
                  break;
               case "summary.hardware.model":
                  model = (String)propertyValue;
                  break;
               case "hardware.cpuInfo.numCpuCores":
                  // The value arrives boxed as Int16, so it must be unboxed as Int16 before
                  // widening. Unboxing straight to Int32 would throw InvalidCastException.
                  cpuInfoCores = Convert.ToInt32((Int16)propertyValue);
                  break;
               case "hardware.cpuInfo.hz":
                  // Hertz to MHz by integer division, which truncates: 2,400,000,000 Hz gives
                  // 2400, and 2,399,999,999 gives 2399.
                  cpuInfoMhz = (Int32)((Int64)propertyValue / (1000 * 1000));
                  break;
               case "hardware.cpuPkg":
                  var cpuPkg = (HostCpuPackage[])propertyValue;
                  // With no CPU packages the processor type stays the empty string; otherwise the
                  // first package's description is used.
                  if (cpuPkg == null || cpuPkg.Length == 0)
                  {
                     break;
                  }
                  processorType = cpuPkg[0].Description;
                  break;
               case "hardware.memorySize":
                  memorySize = (Int64)propertyValue;
                  break;
               case "config.hyperThread.active":
                  hyperthreadingActive = (Boolean)propertyValue;
                  break;
               case "summary.quickStats.overallCpuUsage":
                  cpuUsageMhz = (Int32)propertyValue;
                  break;
               case "summary.quickStats.overallMemoryUsage":
                  // Stored as int here and widened to decimal by the constructor call.
                  memoryUsageMB = (Int32)propertyValue;
                  break;
               case "config.dateTimeInfo.timeZone":
                  var t = (HostDateTimeSystemTimeZone)propertyValue;
                  // The time zone's distinguished name appends a VMHost RDN with this host's id to
                  // the connection id, tying the time zone to this host and connection.
                  timeZone = new VMHostTimeZoneImpl(VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", id),
                     t.Description, t.GmtOffset, t.Key, t.Name, client);
                  break;
               case "config.product.apiVersion":
                  apiVersion = (String)propertyValue;
                  break;
               case "config.product.version":
                  version = (String)propertyValue;
                  break;
               case "config.product.build":
                  build = (String)propertyValue;
                  break;
               case "summary.maxEVCModeKey":
                  maxEVCMode = (string)propertyValue;
                  break;
            }
         }

         // When hostInCluster is set, one more server call reads the compute resource's
         // properties. Its swap placement, if present, becomes the policy, otherwise the policy
         // stays null. Its parent replaces parentMoRef, so ParentId points one level above the
         // compute resource.
         if (hostInCluster)
         {
            var ccrPropertyDict = client.ComputeResourceService.GetComputeResourceVMHostProperties(parentComputeResourceMoRef);

            if (ccrPropertyDict.ContainsKey("configurationEx.vmSwapPlacement"))
            {
               vmSwapfilePolicy = ComputeResourceServiceImpl.VMSwapfilePolicyFromApiType(
                  (string)ccrPropertyDict["configurationEx.vmSwapPlacement"]);
            }
            parentMoRef = (ManagedObjectReference)ccrPropertyDict["parent"];
         }
         else
         {
            // Old versions of HostSystem don't have the configManager.vmSwapPlacement property.
            // Include the necessary data if we're dealing with a standalone host.
            vmSwapfilePolicy = EvteTo.VimAutomation.ViCore.Types.V1.VMSwapfilePolicy.WithVM;
         }

         // In case of ESXi the Name property is empty, so Name is set to the ServerAddress of ConnectionService
         if (client.ConnectivityService.IsEsxSession())
         {
            // This overrides any name read from the name property, whatever its value.
            name = client.ConnectivityService.ServerAddress;
         }

         // inMaintenanceMode is passed separately and folded into the state by the constructor.
         // parentMoRef and parentComputeResourceMoRef are the same reference unless the branch
         // above replaced parentMoRef.
         return new VMHostImpl(id, name, state, inMaintenanceMode, powerState, client, datastoreIdList.ToArray(), vmSwapfilePolicy,
            localSwapDatastoreId, InteropHelper.ConvertToStringId(parentMoRef), InteropHelper.ConvertToStringId(parentComputeResourceMoRef),
            datastoreSystemId, storageSystemId, manufacturer, model, cpuInfoCores, cpuInfoMhz, cpuUsageMhz, memorySize, memoryUsageMB,
            processorType, hyperthreadingActive, timeZone, version, build, apiVersion, maxEVCMode, (HostSystem)extensionData);
      }
      #endregion


      protected override object UpdateExtensionData()
      {
         var connection = VimClient.ConnectivityService.ViNetClient;
         var moRef = MoRef;
         // Builds a fresh HostSystem view for this MoRef and refreshes its data from the server.
         // Any failure is rethrown as the exception produced by
         // ErrorService.ConvertRawServerException with the given message key.
         var result = new HostSystem(connection, moRef);
         try
         {
            result.UpdateViewData();
         }
         catch (Exception ex)
         {
            throw VimClient.ErrorService.ConvertRawServerException("Client20_VMHostImpl_UpdateExtensionData_ViError", ex);
         }
         return result;
      }

      /// <summary>
      /// Lazy loader called by most property getters. It returns at once when already initialized;
      /// otherwise it retrieves the full host by Id through MoService and copies its cached values
      /// into this instance.
      /// </summary>
      protected override void Initialize()
      {
         if (_isInitialized)
         {
            return;
         }

         // The cast assumes MoService returns a VMHostImpl for a host id.
         var ratachedHostImpl = (VMHostImpl)VimClient.MoService.GetMoById(Id);
         _state = ratachedHostImpl._state;
         _powerState = ratachedHostImpl._powerState;
         _datastoreIdList = ratachedHostImpl._datastoreIdList;
         _vmSwapfilePolicy = ratachedHostImpl._vmSwapfilePolicy;
         _vmSwapfileDatastoreId = ratachedHostImpl._vmSwapfileDatastoreId;
         _parentId = ratachedHostImpl._parentId;
         _parentComputeResourceId = ratachedHostImpl._parentComputeResourceId;
         _datastoreSystemId = ratachedHostImpl._datastoreSystemId;
         _storageSystemId = ratachedHostImpl._storageSystemId;
         _manufacturer = ratachedHostImpl._manufacturer;
         _model = ratachedHostImpl._model;
         _cpuInfoCores = ratachedHostImpl._cpuInfoCores;
         _cpuInfoMhz = ratachedHostImpl._cpuInfoMhz;
         _cpuUsageMhz = ratachedHostImpl._cpuUsageMhz;
         _memorySize = ratachedHostImpl._memorySize;
         _memoryUsageMB = ratachedHostImpl._memoryUsageMB;
         _processorType = ratachedHostImpl._processorType;
         _hyperthreadingActive = ratachedHostImpl._hyperthreadingActive;
         _timeZone = ratachedHostImpl._timeZone;
         _version = ratachedHostImpl._version;
         _build = ratachedHostImpl._build;
         _apiVersion = ratachedHostImpl._apiVersion;
         // Name and extension data are copied too, so a stub built from a bare uid gains them
         // here.
         _name = ratachedHostImpl._name;
         _extensionData = ratachedHostImpl._extensionData;
         _maxEVCMode = ratachedHostImpl._maxEVCMode;
         // Set only after all copies are made. Lazily cached members such as _parent and
         // _storageInfo are not copied; their own getters load them.
         _isInitialized = true;
      }
   }
}
