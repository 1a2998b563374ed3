/*
 * Holds a cluster's HA, DRS, vSAN, EVC and swapfile settings, read from server property paths, on
 * top of the compute-resource base. Objects come fully populated from Create, which maps a
 * property-path dictionary into constructor arguments. They can also come as id-only stubs, which
 * fill themselves on the first property read through Initialize: it fetches a complete instance by
 * id and copies its fields. HA slot figures are fetched separately, once, on first access to any
 * slot property. The parent folder is looked up by id and cached. UpdateExtensionData reloads the
 * raw server view on request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Utils;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using EvteTo.VimAutomation.ViCore.Util10.Logging;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   public class ClusterImpl : ComputeResourceImpl, ClusterInterop, EvteTo.VimAutomation.Client20.ClusterImpl
   {
      #region Constants

      /// <summary>
      /// Name of the <see cref="ClusterComputeResource.ConfigurationEx"/> property.
      /// </summary>
      private const string CONFIGURATIONEX_PROPERTY_NAME = "configurationEx";

      /// <summary>
      /// Property paths for per-VM HA and DRS overrides; they are registered in the class info so
      /// they are retrieved, but Create sets nothing from them.
      /// </summary>
      internal const string DAS_VM_CONFIG_PROPERTY_NAME = "configuration.dasVmConfig";
      internal const string DRS_VM_CONFIG_PROPERTY_NAME = "configuration.drsVmConfig";

      #endregion


      #region Fields

      /// <summary>
      /// Pairs the server type name and this implementation type with the property paths to fetch;
      /// the static constructor fills its dictionary, mapping each path to an ApiVersion.
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo =
         new ManagedClassInfo(
            "ClusterComputeResource",
            typeof(ClusterImpl),
            "Cluster",
            new Dictionary<string, ApiVersion>());

      /// <summary>
      /// False after the id-only constructors, so the first read of a setting calls Initialize;
      /// true after the full constructor and once Initialize has copied the fields.
      /// </summary>
      private bool _isInitialized;

      // BaseObject
      private string _parentId;
      // ClusterConfigInfo
      private bool _haEnabled;
      private bool _haAdmissionControlEnabled;
      private int _haFailoverLevel;
      /// <summary>
      /// Nullable because Create leaves these null when the matching path is absent from the
      /// property dictionary.
      /// </summary>
      private HARestartPriority? _haRestartPriority;
      private HAIsolationResponse? _haIsolationResponse;
      private DrsAutomationLevel _DrsAutomationLevel;
      private bool _drsEnabled;
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder _folder;
      private VMSwapfilePolicy? _vmSwapfilePolicy;
      /// <summary>
      /// Slot figures stay null until InitializeSlotInfo runs, and also when the server reports a
      /// negative value or returns no failover-level info.
      /// </summary>
      private int? _haTotalSlots;
      private int? _haUsedSlots;
      private int? _haAvailableSlots;
      private int? _haSlotCpuMHz;
      private int? _haSlotMemoryMb;
      private int? _haSlotNumVCpus;
      /// <summary>
      /// Set in a finally block, so the slot query runs at most once per object even when it
      /// throws.
      /// </summary>
      private bool _isSlotsInfoInitialized;
      private string _evcMode;

      /// <summary>
      /// Null unless the configurationEx value carried a vSAN default config; see Create.
      /// </summary>
      private bool? _vsanEnabled;
      private VsanDiskClaimMode? _vsanDiskClaimMode;
      #endregion

      #region Public members

      public bool? VsanEnabled
      {
         get
         {
            Initialize();
            return _vsanEnabled;
         }
      }

      public VsanDiskClaimMode? VsanDiskClaimMode
      {
         get
         {
            Initialize();
            return _vsanDiskClaimMode;
         }
      }
      
      /// <summary>
      /// Each of the six slot getters triggers the same one-time slot query, so reading any one of
      /// them loads all of them.
      /// </summary>
      public virtual int? HATotalSlots
      {
         get
         {
            InitializeSlotInfo();
            return _haTotalSlots;
         }
      }

      public virtual int? HAUsedSlots
      {
         get
         {
            InitializeSlotInfo();
            return _haUsedSlots;
         }
      }

      public virtual int? HAAvailableSlots
      {
         get
         {
            InitializeSlotInfo();
            return _haAvailableSlots;
         }
      }

      /// <see cref="ClusterInterop.HASlotCpuMHz" />
      public virtual int? HASlotCpuMHz
      {
         get
         {
            InitializeSlotInfo();
            return _haSlotCpuMHz;
         }
      }

      public virtual int? HASlotMemoryMb
      {
         get
         {
            InitializeSlotInfo();
            return _haSlotMemoryMb;
         }
      }

      /// <summary>
      /// Reads through HASlotMemoryMb, so it also triggers the slot query; the MB value is
      /// converted by the UnitConverter alias.
      /// </summary>
      public virtual decimal? HASlotMemoryGB
      {
         get { return UnitConverter.ConvertMBToGB(HASlotMemoryMb); }
      }

      public virtual int? HASlotNumVCpus
      {
         get
         {
            InitializeSlotInfo();
            return _haSlotNumVCpus;
         }
      }

      /// <see cref="ClusterInterop.ParentId" />
      public virtual string ParentId
      {
         get
         {
            Initialize();
            return _parentId;
         }
      }

      /// <summary>
      /// Gets the parent folder of the cluster.
      /// </summary>
      public virtual EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder ParentFolder
      {
         // Initialize runs first so that _parentId is filled on a stub; the folder lookup result
         // is then cached in _folder and reused on later reads.
         get
         {
            Initialize();
            if (_folder == null)
            {
               InitializeFolder();
            }

            return _folder;
         }
      }

      private void InitializeFolder()
      {
         // Looks up the folder by the parent id that was set by the constructor or copied by
         // Initialize.
         _folder = VimClient.MoService.GetMoById<FolderInterop>(_parentId, true);
      }

      /// <see cref="ClusterInterop.HAEnabled" />
      public virtual bool HAEnabled
      {
         get
         {
            Initialize();
            return _haEnabled;
         }
      }

      /// <see cref="ClusterInterop.HAAdmissionControlEnabled" />
      public virtual bool HAAdmissionControlEnabled
      {
         get
         {
            Initialize();
            return _haAdmissionControlEnabled;
         }
      }

      /// <see cref="ClusterInterop.HAFailoverLevel" />
      public virtual int HAFailoverLevel
      {
         get
         {
            Initialize();
            return _haFailoverLevel;
         }
      }

      /// <see cref="ClusterInterop.HARestartPriority" />
      public virtual HARestartPriority? HARestartPriority
      {
         get
         {
            Initialize();
            return _haRestartPriority;
         }
      }

      /// <see cref="ClusterInterop.HAIsolationResponse" />
      public virtual HAIsolationResponse? HAIsolationResponse
      {
         get
         {
            Initialize();
            return _haIsolationResponse;
         }
      }

      /// <see cref="ClusterInterop.VMSwapfilePolicy" />
      public virtual VMSwapfilePolicy? VMSwapfilePolicy
      {
         get
         {
            Initialize();
            return _vmSwapfilePolicy;
         }
      }

      /// <see cref="ClusterInterop.DrsEnabled" />
      public virtual bool DrsEnabled
      {
         get
         {
            Initialize();
            return _drsEnabled;
         }
      }

      /// <summary>
      /// Returns whether DRS is enabled and if so, what is
      /// its automation level
      /// </summary>
      [Obsolete("Use 'DrsAutomationLevel' instead.")]
      public virtual DrsMode DrsMode
      {
         get
         {
            Initialize();
            // Every read writes the obsolete warning before converting.
            MessageHelper.WriteObsoleteWarning(Impl.Resources.Strings.Client20_ClusterImpl_DrsMode_Obsolete, true);

            // Converts by enum member name, so the result depends on DrsMode having a member named
            // like the current DrsAutomationLevel.
            return CommonUtil.ConvertEnumNameBased<DrsMode>(_DrsAutomationLevel);
         }
      }

      /// <summary>
      /// Gets the DRS automation level of the cluster.
      /// </summary>
      public virtual DrsAutomationLevel DrsAutomationLevel
      {
         get
         {
            Initialize();
            return _DrsAutomationLevel;
         }
      }

      /// <summary>
      /// Gets the EVC mode key of the cluster.
      /// </summary>
      public virtual string EVCMode
      {
         get
         {
            Initialize();
            return _evcMode;
         }
      }
      #endregion

      #region Internal members

      internal static ManagedClassInfo ClassInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return s_classInfo; }
      }

      #endregion


      #region Constructors

      /// <summary>
      /// Registers each property path this type reads. Dictionary.Add throws on a repeated key, so
      /// adding a path twice would fail type initialization. Paths paired with Vim5_0 or Vim5_5
      /// carry that version; the rest carry ApiVersion.Unknown.
      /// </summary>
      static ClusterImpl()
      {
         s_classInfo.Properties.Add("name", ApiVersion.Unknown);
          s_classInfo.Properties.Add("parent", ApiVersion.Unknown);
          s_classInfo.Properties.Add("configuration.dasConfig.admissionControlEnabled",
                                     ApiVersion.Unknown);
         s_classInfo.Properties.Add("configuration.dasConfig.enabled",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("configuration.dasConfig.failoverLevel",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("configuration.drsConfig.defaultVmBehavior",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("configuration.drsConfig.enabled",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("customValue",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("environmentBrowser",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("resourcePool",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add(DAS_VM_CONFIG_PROPERTY_NAME,
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add(DRS_VM_CONFIG_PROPERTY_NAME,
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("host",
                                    ApiVersion.Unknown);
         s_classInfo.Properties.Add("configuration.dasConfig.defaultVmSettings.isolationResponse",
                                    ApiVersion.Vim5_0);
         s_classInfo.Properties.Add("configuration.dasConfig.defaultVmSettings.restartPriority",
                                    ApiVersion.Vim5_0);
         s_classInfo.Properties.Add("configurationEx.vmSwapPlacement",
                                    ApiVersion.Vim5_0);
        // The whole configurationEx object is fetched as well as its vmSwapPlacement member;
        // Create reads the vSAN settings from it.
        s_classInfo.Properties.Add("configurationEx",
                                   ApiVersion.Vim5_5);

        s_classInfo.Properties.Add("summary",
                                    ApiVersion.Unknown);
      }

      /// <summary>
      /// Id-only stub: every setting getter will call Initialize to fetch the full object before
      /// returning a value.
      /// </summary>
      internal ClusterImpl(string uid)
         : base(uid)
      {
         _isInitialized = false;
      }

      internal ClusterImpl(string uid, string name)
         : base(uid, name)
      {
         _isInitialized = false;
      }

      /// <summary>
      /// Full constructor used by Create. It passes a null host to the base, fixes the
      /// distinguished-name key to Cluster, and narrows the extension data with as, which gives
      /// null when it is not a ComputeResource. It marks the object initialized so no getter
      /// refetches.
      /// </summary>
      internal ClusterImpl(string name,
         ManagedObjectReference moRef,
         string parentId,
         VimClient client,
         bool haEnabled,
         bool haAdmissionControlEnabled,
         int haFailoverLevel,
         HARestartPriority? haRestartPriority,
         HAIsolationResponse? haIsolationResponse,
         VMSwapfilePolicy? vmSwapfilePolicy,
         bool drsEnabled,
         DrsAutomationLevel drsAutomationLevel,
         string resourcePoolId,
         ManagedObjectReference environmentBrowserMoRef,
         bool? isVsanEnabled,
         VsanDiskClaimMode? vsanDiskClaimMode,
         string evcMode,
         ClusterComputeResource extensionData)
         : base(name, moRef, null, resourcePoolId, environmentBrowserMoRef, "Cluster", client, extensionData as EvteTo.Vim.ComputeResource)
      {
         _parentId = parentId;
         _haEnabled = haEnabled;
         _DrsAutomationLevel = drsAutomationLevel;
         _drsEnabled = drsEnabled;
         _haFailoverLevel = haFailoverLevel;
         _haAdmissionControlEnabled = haAdmissionControlEnabled;
         _haAdmissionControlEnabled = haAdmissionControlEnabled;
         _haRestartPriority = haRestartPriority;
         _haIsolationResponse = haIsolationResponse;
         _vmSwapfilePolicy = vmSwapfilePolicy;
         _vsanEnabled = isVsanEnabled;
         _vsanDiskClaimMode = vsanDiskClaimMode;
         _evcMode = evcMode;
         _isInitialized = true;
      }

      #endregion



      #region Internal static members

      /// <summary>
      /// Builds a cluster from a dictionary of property paths to values. Keys not matched by the
      /// switch are ignored. An absent key leaves its default: false, 0, Manual for DRS automation,
      /// and null elsewhere. Each value is cast directly, so a value of the wrong type throws
      /// InvalidCastException.
      /// </summary>
      internal static ClusterImpl Create(
         ManagedObjectReference moRef,
         VimClient client,
         Dictionary<string, object> props,
         object extensionData)
      {
         string name = null;
         string parentId = null;
         bool haEnabled = false;
         bool haAdmissionControlEnabled = false;
         int haFailoverLevel = 0;
         HARestartPriority? haRestartPriority = null;
         HAIsolationResponse? haIsolationResponse = null;
         VMSwapfilePolicy? vmSwapfilePolicy = null;
         bool drsEnabled = false;
         DrsAutomationLevel drsAutomationLevel = DrsAutomationLevel.Manual;
         string resourcePoolId = null;
         ManagedObjectReference environmentBrowserMoRef = null;
         bool? vsanEnabled = null;
         VsanDiskClaimMode? vsanDiskClaimMode = null;
         string evcMode = null;
         foreach (String key in props.Keys)
         {
            object value = props[key];

            switch (key)
            {
               case "name":
                  name = (string)value;
                  break;

               case "configuration.dasConfig.admissionControlEnabled":
                  haAdmissionControlEnabled = (bool)value;
                  break;

               case "configuration.dasConfig.enabled":
                  haEnabled = (bool)value;
                  break;

               case "configuration.dasConfig.failoverLevel":
                  haFailoverLevel = (int)value;
                  break;

               case "configuration.drsConfig.defaultVmBehavior":
                  // The server's DRS behavior value is mapped to DrsAutomationLevel by member
                  // name.
                  drsAutomationLevel = CommonUtil.ConvertEnumNameBased<DrsAutomationLevel>((DrsBehavior)value);
                  break;

               case "configuration.drsConfig.enabled":
                  drsEnabled = (bool)value;
                  break;

               case "parent":
                  // The parent reference is stored as a string id and resolved to a folder only
                  // when ParentFolder is read.
                  parentId = InteropHelper.ConvertToStringId((ManagedObjectReference)value);
                  break;

               case "environmentBrowser":
                  environmentBrowserMoRef = (ManagedObjectReference)value;
                  break;

               case "resourcePool":
                  resourcePoolId = InteropHelper.ConvertToStringId((ManagedObjectReference)value);
                  break;

               case "configuration.dasConfig.defaultVmSettings.isolationResponse":
                  haIsolationResponse = ComputeResourceServiceImpl.HAIsolationResponseFromApiType((string)value);
                  break;

               case "configuration.dasConfig.defaultVmSettings.restartPriority":
                  haRestartPriority = CommonUtil.ConvertEnumNameBased<HARestartPriority>(value);
                  break;

               case "configurationEx.vmSwapPlacement":
                  vmSwapfilePolicy = ComputeResourceServiceImpl.VMSwapfilePolicyFromApiType((string)value);
                  break;

               // vSAN settings are taken only when configurationEx, its VsanConfigInfo and its
               // DefaultConfig are all non-null; otherwise both vSAN values stay null. Example:
               // Enabled true with AutoClaimStorage true gives vsanEnabled true and Automatic.
               // AutoClaimStorage null leaves the claim mode null while vsanEnabled is still set.
               case CONFIGURATIONEX_PROPERTY_NAME:
                  var configurationEx = (ClusterConfigInfoEx)value;
                  if (configurationEx?.VsanConfigInfo?.DefaultConfig != null)
                  {
                     var vsanConfigInfo = configurationEx.VsanConfigInfo;
                     vsanEnabled = vsanConfigInfo.Enabled;
                     var autoClaimStorage = vsanConfigInfo.DefaultConfig.AutoClaimStorage;
                     if (autoClaimStorage != null)
                     {
                        vsanDiskClaimMode = autoClaimStorage.Value
                           ? EvteTo.VimAutomation.ViCore.Types.V1.Vsan.VsanDiskClaimMode.Automatic
                           : EvteTo.VimAutomation.ViCore.Types.V1.Vsan.VsanDiskClaimMode.Manual;
                     }
                  }
                  break;

               case "summary":
                  var summary = (ClusterComputeResourceSummary)value;
                  // The EVC mode is the summary's current EVC mode key, kept as a string.
                  evcMode = summary.CurrentEVCModeKey;
                  break;

               // Host and the per-VM config paths are matched but set nothing, so a cluster built
               // here has a null host.
               case "host":
                  break;

               case DAS_VM_CONFIG_PROPERTY_NAME:
                  break;

               case DRS_VM_CONFIG_PROPERTY_NAME:
                  break;
            }
         }

          return new ClusterImpl(name,
                                 moRef,
                                 parentId,
                                 client,
                                 haEnabled,
                                 haAdmissionControlEnabled,
                                 haFailoverLevel,
                                 haRestartPriority,
                                 haIsolationResponse,
                                 vmSwapfilePolicy,
                                 drsEnabled,
                                 drsAutomationLevel,
                                 resourcePoolId,
                                 environmentBrowserMoRef,
                                 vsanEnabled,
                                 vsanDiskClaimMode,
                                 evcMode,
                                 (ClusterComputeResource)extensionData);
      }

      #endregion

      #region Protected members

      /// <summary>
      /// Builds a fresh server view for this cluster's reference on the current connection and
      /// loads its data. Any failure is rethrown as the exception that the error service produces
      /// for the given resource key.
      /// </summary>
      protected override object UpdateExtensionData()
      {
         EvteTo.Vim.VimClient viserver = VimClient.ConnectivityService.ViNetClient;
         ManagedObjectReference moRef = this.MoRef;

         ClusterComputeResource extensionData = new ClusterComputeResource(viserver, moRef);
         try
         {
            extensionData.UpdateViewData();
         }
         catch (Exception e)
         {
            throw VimClient.ErrorService.ConvertRawServerException("Client20_ClusterImpl_UpdateExtensionData_ViError", e);
         }

         return extensionData;
      }
      #endregion


      #region Private methods
      /// <summary>
      /// Queries the cluster's HA advanced runtime info. Only the failover-level variant carries
      /// slot data; any other result makes the as cast yield null and leaves every slot value null.
      /// </summary>
      private void InitializeSlotInfo()
      {
         if (!_isSlotsInfoInitialized)
         {
            try
            {
               // Get HA slot info from the server
               //Under HA failoverLevel
               var tmpFailoverLevelAdvancedRuntimeInfo = VimClient.InventoryService
                                                               .GetClusterDasAdvancedInfo(Id)
                                                            as ClusterDasFailoverLevelAdvancedRuntimeInfo;
               //Update AvailableSlots property
               if (tmpFailoverLevelAdvancedRuntimeInfo != null)
               {
                  var haAdmissionControlInfo = tmpFailoverLevelAdvancedRuntimeInfo;
                  // A negative server value becomes null. Example: TotalSlots -1 gives
                  // HATotalSlots null, while UsedSlots 4 gives 4.
                  _haTotalSlots = haAdmissionControlInfo.TotalSlots < 0 ? (int?)null:
                     haAdmissionControlInfo.TotalSlots;

                  _haUsedSlots = haAdmissionControlInfo.UsedSlots < 0 ? (int?)null :
                     haAdmissionControlInfo.UsedSlots;

                  _haAvailableSlots = haAdmissionControlInfo.UnreservedSlots < 0 ? (int?)null :
                     haAdmissionControlInfo.UnreservedSlots;

                  //Update the slot size properties
                  if (haAdmissionControlInfo.SlotInfo != null)
                  {
                     // The slot size values are set only when SlotInfo is present; otherwise they
                     // stay null while the slot counts above may still be set.
                     _haSlotCpuMHz = haAdmissionControlInfo.SlotInfo.CpuMHz < 0 ? (int?)null :
                        haAdmissionControlInfo.SlotInfo.CpuMHz;

                     _haSlotMemoryMb = haAdmissionControlInfo.SlotInfo.MemoryMB < 0 ? (int?)null :
                        haAdmissionControlInfo.SlotInfo.MemoryMB;

                     _haSlotNumVCpus = haAdmissionControlInfo.SlotInfo.NumVcpus < 0 ? (int?)null :
                        haAdmissionControlInfo.SlotInfo.NumVcpus;
                  }
               }
            }
            finally
            {
               // Because this runs in finally, a query that throws passes its exception to the
               // caller once, and later reads return the null fields without querying again.
               _isSlotsInfoInitialized = true;
            }
         }
      }

      /// <summary>
      /// Fills a stub by asking the managed object service for the object with this Id and casting
      /// the result to ClusterImpl; the cast throws if another type comes back. It copies the
      /// cluster fields and the base-class name, host, resource pool id, environment browser and
      /// extension data. The folder and slot info are not copied and load lazily on their own.
      /// </summary>
      protected override void Initialize()
      {
         if (!_isInitialized)
         {
            ClusterImpl c = (ClusterImpl)VimClient.MoService.GetMoById(Id);
            _parentId = c._parentId;
            _haEnabled = c._haEnabled;
            _DrsAutomationLevel = c._DrsAutomationLevel;
            _drsEnabled = c._drsEnabled;
            _haFailoverLevel = c._haFailoverLevel;
            _haAdmissionControlEnabled = c._haAdmissionControlEnabled;
            _haAdmissionControlEnabled = c._haAdmissionControlEnabled;
            _haRestartPriority = c._haRestartPriority;
            _haIsolationResponse = c._haIsolationResponse;
            _vmSwapfilePolicy = c._vmSwapfilePolicy;
            _resourcePoolId = c._resourcePoolId;
            _environmentBrowserMoRef = c._environmentBrowserMoRef;
            _host = c._host;
            _name = c._name;
            _vsanEnabled = c._vsanEnabled;
            _vsanDiskClaimMode = c._vsanDiskClaimMode;
            _extensionData = c._extensionData;
            _evcMode = c._evcMode;
            _isInitialized = true;
         }
      }
      #endregion
   }
}
