/*
 * Models a datastore cluster (a server-side storage pod) that is either built complete by Create
 * from a server property dictionary, or built as a stub from a distinguished-name uid that fills
 * itself in on first use. Each public getter calls Initialize. For a stub, Initialize fetches the
 * complete object through MoService.GetMoById(Id) and copies its fields. ExtensionData fetches a
 * fresh StoragePod view from the server once, unless LockUpdates has been called. ExtensionData,
 * LockUpdates and UnlockUpdates all synchronize on the instance. Capacity and free space arrive in
 * bytes and are converted to GB before they reach the base class.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   internal class DatastoreClusterImpl : StorageResourceImpl, DatastoreClusterInterop
   {
      #region Constants

      /// <summary>
      /// GBs to bytes conversion constant.
      /// </summary>
      private const double BYTES_IN_GIGABYTE        = 1073741824.0d;

      #endregion

      #region Type members

      /// <summary>
      /// Tells the property collector to treat the server type "StoragePod" as this class under the
      /// name "DatastoreCluster", and lists the properties to request for it. The static
      /// constructor fills it once.
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo;

      #endregion

      #region Private members

      /// <summary>
      /// False only for instances built from a uid; Initialize uses it so the server is queried at
      /// most once per instance.
      /// </summary>
      private bool _isInitialized;
      private DrsAutomationLevel _sdrsAutomationLevel;
      private bool _ioLoadBalanceEnabled;
      private int? _ioLatencyThresholdMillisecond;
      private int? _spaceUtilizationThresholdPercent;
      /// <summary>
      /// Starts as whatever Create or Initialize supplied. ExtensionData replaces it with a freshly
      /// fetched server view on its first unlocked read.
      /// </summary>
      private StoragePod _extensionData;
      /// <summary>
      /// Set once ExtensionData has fetched a fresh view, so later reads return the cached view
      /// without another server call.
      /// </summary>
      private bool _extensionDataUpdated;
      /// <summary>
      /// While true, ExtensionData returns the cached value and does not fetch. Because
      /// _extensionDataUpdated then stays false, the first read after UnlockUpdates still fetches.
      /// </summary>
      private bool _lock;

      #endregion

      #region Constructors

      static DatastoreClusterImpl()
      {
         // The dictionary starts empty, and each of the four properties is requested for every API
         // version. Of these, Create reads only "summary" and "podStorageDrsEntry"; the cluster
         // name comes from the summary.
         s_classInfo = new ManagedClassInfo("StoragePod", typeof(DatastoreClusterImpl), "DatastoreCluster", new Dictionary<string, ApiVersion>());
         s_classInfo.Properties.Add("name", ApiVersion.All_Api_Versions);
         s_classInfo.Properties.Add("parent", ApiVersion.All_Api_Versions);
         s_classInfo.Properties.Add("podStorageDrsEntry", ApiVersion.All_Api_Versions);
         s_classInfo.Properties.Add("summary", ApiVersion.All_Api_Versions);
      }

      /// <summary>
      /// Full constructor: converts both byte counts to GB for the base class, stores the storage
      /// DRS settings and marks the instance initialized, so the getters never query the server.
      /// </summary>
      internal DatastoreClusterImpl(string id,
                                    string name,
                                    string distinguishedNameKey,
                                    VIAutomation client,
                                    long capacityBytes,
                                    long freeSpaceBytes,
                                    DrsAutomationLevel automationLevel,
                                    bool ioLoadBalanceEnabled,
                                    int? ioLatencyThresholdMillisecond,
                                    int? spaceUtilizationThresholdPercent,
                                    StoragePod extensionData)
         : base(id,
                name,
                UnitConverter.ConvertByteToGB(capacityBytes),
                UnitConverter.ConvertByteToGB(freeSpaceBytes),
                distinguishedNameKey,
                client)
      {
         // These fields are read back only through getters that call Initialize first. For this
         // constructor that call does nothing, because _isInitialized is already true.
         _sdrsAutomationLevel             = automationLevel;
         _ioLoadBalanceEnabled            = ioLoadBalanceEnabled;
         _ioLatencyThresholdMillisecond   = ioLatencyThresholdMillisecond;
         _spaceUtilizationThresholdPercent = spaceUtilizationThresholdPercent;
         _extensionData                   = extensionData;
         _isInitialized                   = true;
      }

      /// <summary>
      /// Stub constructor: the Id is the RDN value taken from the uid for the "DatastoreCluster"
      /// key, and the client is looked up by the uid's connection DN. The name stays null and both
      /// sizes are -1 until Initialize copies the real values.
      /// </summary>
      internal DatastoreClusterImpl(string uid) : base(DistinguishedName.GetRdnValue(uid, "DatastoreCluster"),
                                                       null,
                                                       -1,
                                                       -1,
                                                       "DatastoreCluster",
                                                       ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid)))
      {
         //Note: use distinguishedName as Id here
         _isInitialized     = false;
      }

      /// <summary>
      /// Stores a known name and sets the base name flag. The Name getter below still calls
      /// Initialize, which replaces _name with the value from the fetched object.
      /// </summary>
      internal DatastoreClusterImpl(string uid, string name) : this(uid)
      {
         _name = name;
         _isNameInitialized = true;
      }

      #endregion

      #region Public methods and properties

      /// <summary>
      /// Calling Initialize before the base getter means the first name read on a stub triggers a
      /// server lookup.
      /// </summary>
      public override string Name
      {
         get
         {
            Initialize();
            return base.Name;
         }
      }

      public int? SpaceUtilizationThresholdPercent
      {
         get
         {
            Initialize();
            return _spaceUtilizationThresholdPercent;
         }
      }

      public int? IOLatencyThresholdMillisecond
      {
         get
         {
            Initialize();
            return _ioLatencyThresholdMillisecond;
         }
      }

      public bool IOLoadBalanceEnabled
      {
         get
         {
            Initialize();
            return _ioLoadBalanceEnabled;
         }
      }

      public DrsAutomationLevel SdrsAutomationLevel
      {
         get
         {
            Initialize();
            return _sdrsAutomationLevel;
         }
      }

      #endregion

      #region Internal methods and properties

      #region Factory method

      /// <summary>
      /// Walks the property dictionary and takes the name, capacity and free space (in bytes) from
      /// "summary", and the storage DRS settings from "podStorageDrsEntry". Keys that are absent,
      /// or ignored like "name" and "parent", leave the defaults: a null name, -1 for both sizes,
      /// Disabled, false and two null thresholds.
      /// </summary>
      internal static DatastoreClusterImpl Create(ManagedObjectReference moRef,
                                                  VimClient client,
                                                  Dictionary<string, object> props,
                                                  object extensionData)
      {
         string name = null;
         long capacity = -1;
         long freeSpace = -1;
         DrsAutomationLevel automationLevel = DrsAutomationLevel.Disabled;
         bool ioLoadBalanceEnabled = false;
         int? ioLatencyThresholdMillisecond = null;
         int? spaceUtilizationThresholdPercent = null;

         foreach (KeyValuePair<string, object> entry in props)
         {
            string propName = entry.Key;
            object propValue = entry.Value;

            if (propName.Equals("summary"))
            {
               // Capacity and FreeSpace are byte counts here. The constructor converts them to GB.
               name = ((StoragePodSummary)propValue).Name;
               capacity = ((StoragePodSummary)propValue).Capacity;
               freeSpace = ((StoragePodSummary)propValue).FreeSpace;
            }
            else if (propName.Equals("podStorageDrsEntry") && propValue != null)
            {
               PodStorageDrsEntry podStorageDrsEntry = (PodStorageDrsEntry)propValue;
               // Without a pod config the automation level stays Disabled, load balancing false and both
               // thresholds null.
               if (podStorageDrsEntry.StorageDrsConfig != null && podStorageDrsEntry.StorageDrsConfig.PodConfig != null)
               {
                  StorageDrsPodConfigInfo storageDrsPodConfig = podStorageDrsEntry.StorageDrsConfig.PodConfig;
                  // The automation level is worked out from the pod config by the storage service
                  // helper, not read from a single field.
                  automationLevel = StorageServiceImpl.GetSdrsAutomationLevel(storageDrsPodConfig);
                  ioLoadBalanceEnabled = storageDrsPodConfig.IoLoadBalanceEnabled;
                  // A missing IO load-balance config gives a null latency threshold even when IO
                  // load balancing is reported as enabled.
                  ioLatencyThresholdMillisecond = storageDrsPodConfig.IoLoadBalanceConfig == null ? (int?)null : storageDrsPodConfig.IoLoadBalanceConfig.IoLatencyThreshold;
                  // Likewise, a missing space load-balance config gives a null space threshold.
                  spaceUtilizationThresholdPercent = storageDrsPodConfig.SpaceLoadBalanceConfig == null ? (int?)null : storageDrsPodConfig.SpaceLoadBalanceConfig.SpaceUtilizationThreshold;
               }
            }
         }

         // The Id is the string form of the managed object reference. The key name comes from the
         // DatastoreCluster type, and the raw extension object is cast to StoragePod.
         return new DatastoreClusterImpl(InteropHelper.ConvertToStringId(moRef),
                                   name,
                                   typeof(DatastoreCluster).Name,
                                   client,
                                   capacity,
                                   freeSpace,
                                   automationLevel,
                                   ioLoadBalanceEnabled,
                                   ioLatencyThresholdMillisecond,
                                   spaceUtilizationThresholdPercent,
                                   (StoragePod)extensionData);
      }
      #endregion /* Factory method */

      #region Extension methods

      internal static ManagedClassInfo ClassInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return s_classInfo; }
      }

      /// <summary>
      /// Provides access to the underlying .NET API object that
      /// represents the datastore cluster.
      /// </summary>
      /// <seealso>StoragePod</seealso>
      public object ExtensionData
      {
         // Unlike the DatastoreImpl getter, this one does not call Initialize first. On a stub
         // that has not been initialized, it returns a fetched view but leaves the other fields
         // unfilled.
         get
         {
            lock (this)
            {
               if (!_extensionDataUpdated && !_lock)
               {
                  // The fetch runs inside the lock, so concurrent first reads cause a single
                  // server call.
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }
               return _extensionData;
            }
         }
      }

      /// <summary>
      /// Taking the same lock as ExtensionData means the flag change cannot interleave with a fetch
      /// in progress.
      /// </summary>
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }
      #endregion /* Extension methods */
      #endregion

      #region Private methods

      /// <summary>
      /// Note: This method is used for handling StoragePods requested with a specified set of properties
      /// different from the "default" set of properties requested from the VimClient.MoService.
      /// </summary>
      private StoragePod UpdateExtensionData()
      {
         // The new view is bound to the underlying client of this connection and to this object's
         // MoRef. It holds no data until UpdateViewData runs.
         EvteTo.Vim.VimClient vimClient = this.VimClient.ConnectivityService.ViNetClient;
         ManagedObjectReference mor = this.MoRef;

         StoragePod newExtensionData = new StoragePod(vimClient, mor);
         try
         {
            newExtensionData.UpdateViewData();
         }
         catch (Exception e)
         {
            // Any failure while loading the view is rethrown as the error service's converted
            // exception, tagged with this resource key.
            throw this.VimClient.ErrorService.ConvertRawServerException(
               "Client20_DatastoreClusterImpl_UpdateExtensionData_ViError", e);
         }

         return newExtensionData;
      }

      protected override void Initialize()
      {
         // Runs once per instance. Instances built by the full constructor skip it entirely.
         if (!_isInitialized)
         {
            // Fetches the complete object by Id and casts it to this class; the instance from the
            // service is then used only as a source of field values.
            DatastoreClusterImpl heavyDatastoreClusterImpl = (DatastoreClusterImpl)this.VimClient.MoService.GetMoById(Id);
            // Only _extensionData is copied here; _extensionDataUpdated stays false, so
            // ExtensionData still fetches a fresh view on its first unlocked read.
            _extensionData = heavyDatastoreClusterImpl._extensionData;
            _name = heavyDatastoreClusterImpl._name;
            _capacityGb = heavyDatastoreClusterImpl._capacityGb;
            _freeSpaceGb = heavyDatastoreClusterImpl._freeSpaceGb;
            _sdrsAutomationLevel = heavyDatastoreClusterImpl._sdrsAutomationLevel;
            _ioLoadBalanceEnabled = heavyDatastoreClusterImpl._ioLoadBalanceEnabled;
            _ioLatencyThresholdMillisecond = heavyDatastoreClusterImpl._ioLatencyThresholdMillisecond;
            _spaceUtilizationThresholdPercent = heavyDatastoreClusterImpl._spaceUtilizationThresholdPercent;
            _isInitialized = true;
         }
      }
      #endregion
   }
}
