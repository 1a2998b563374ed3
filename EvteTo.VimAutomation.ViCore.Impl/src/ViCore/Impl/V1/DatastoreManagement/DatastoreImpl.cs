/*
 * Models a datastore that is built complete from a server Datastore view or a property dictionary,
 * or built as a uid stub that is filled in lazily. The Create overloads normalize their input:
 * they turn byte counts into whole MB by integer division by 1048576, read Storage I/O Control
 * settings only when the datastore supports them, resolve a missing datacenter id and work out the
 * state. The last Create chooses NasDatastoreImpl, VmfsDatastoreImpl or DatastoreImpl from the
 * runtime type of the info object. Getters call Initialize, which copies fields from the complete
 * object fetched by Id. The Datacenter, ParentFolder and browser path are also fetched on first
 * read and cached.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.Client20.Utils;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using Datastore = EvteTo.VimAutomation.Client20.Datastore;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   /// <summary>
   /// This class represents a datastore asset.
   /// </summary>
   public class DatastoreImpl : StorageResourceImpl, DatastoreInterop, Datastore, EvteTo.VimAutomation.Client20.DatastoreImpl
   {
      #region Private members
      /// <summary>
      /// False only for uid stubs until Initialize copies the fetched values. The protected
      /// constructor sets it true.
      /// </summary>
      private bool _isInitialized;

      #region Data from IVirtualDatastore
      /// <summary>
      /// These fields are protected so the NAS and VMFS subclasses built by Create share them.
      /// </summary>
      protected bool _accessible;
      /// <summary>
      /// The MB values are decimal, but every Create path passes whole numbers produced by integer
      /// division.
      /// </summary>
      protected decimal _capacityMb;
      protected decimal _freeSpaceMb;
      protected string _type;
      #endregion Data from IVirtualDatastore

      #region Data from EvteTo API
      protected string _datacenterId;
      protected string _parentFolderId;
      /// <summary>
      /// Cached results of the datacenter and folder lookups. They stay null until the matching
      /// getter first needs them.
      /// </summary>
      protected Datacenter _datacenter;
      protected Folder _folder;
      protected bool _storageIOControlEnabled;
      protected int? _congestionThresholdMillisecond;
      /// <summary>
      /// Worked out in Create from the maintenance mode and accessibility, not read directly from
      /// the server.
      /// </summary>
      protected DatastoreState _state;

      protected object _extensionData;
      private bool _extensionDataUpdated;
      private bool _lock;
      #endregion Data from EvteTo API

      #region extension data
      /// <summary>
      /// Not copied by Initialize; DatastoreBrowserPath builds it on demand.
      /// </summary>
      protected string _datastoreBrowserPath;
      #endregion
      #endregion Private members

      #region Public methods and properties

      /// <summary>
      /// Null when the datacenter lookup in Create returned nothing.
      /// </summary>
      public virtual string DatacenterId
      {
         get
         {
            Initialize();
            return _datacenterId;
         }
      }

      public virtual Datacenter Datacenter
      {
         get
         {
            Initialize();
            // Once a lookup stores a non-null result, it is reused and no further server calls are
            // made.
            if (_datacenter == null)
            {
               InitializeDatacenter();
            }
            return _datacenter;
         }
      }

      public virtual string ParentFolderId
      {
         get
         {
            Initialize();
            return _parentFolderId;
         }
      }

      public virtual Folder ParentFolder
      {
         get
         {
            // Initialize must run first so _parentFolderId is filled before InitializeParentFolder
            // reads it.
            Initialize();
            // _folder stays null when the parent id is null or the lookup does not return exactly
            // one folder, so each later read retries the lookup.
            if (_folder == null)
            {
               InitializeParentFolder();
            }
            return _folder;
         }
      }

      /// <summary>
      /// Returns the url of the datastore.
      /// sample: ds:///vmfs/volumes/46ecdc3a-e9c25114-fc09-000c29ca4f41/
      /// Cannot use SerializableUri here because the Uri class is incorrectly serialized and resolved by powershell.
      /// e.g. [PS] ds:///vmfs/volumes/4731ae10-70816c5e-88cd-000c29e4f852/Test/dir1> (get-datastore).DatastoreBrowserPath
      ///      ds:///vmfs/volumes/4731ae10-70816c5e-88cd-000c29e4f852/Test/dir1>
      /// </summary>
      public virtual string DatastoreBrowserPath
      {
         get
         {
            // Initialize runs first because the path is built from _datacenterId and the name.
            Initialize();

            // A null or empty result from the storage service is not cached, so the next read asks
            // again.
            if (string.IsNullOrEmpty(_datastoreBrowserPath))
            {
               _datastoreBrowserPath = this.VimClient.StorageService.GetDatastoreProviderPath(_datacenterId, this.Name);
            }
            return _datastoreBrowserPath;
         }
      }

      // It has been deemed confusing to have both a long and a decimal
      // property with the same name, so explicit interface implementation is used.
      long Datastore.FreeSpaceMB
      {
         get
         {
            // Rounds the decimal MB value up. For example, 1023.25 becomes 1024; whole values such
            // as 1536 stay unchanged.
            return (long)Math.Ceiling(this.FreeSpaceMB);
         }
      }
      long EvteTo.VimAutomation.Client20.DatastoreImpl.FreeSpaceMB
      {
         // Same rounding as the Datastore interface version, for the second interface that
         // declares a long FreeSpaceMB.
         get { return (long)Math.Ceiling(this.FreeSpaceMB); }
      }


      long Datastore.CapacityMB
      {
         get
         {
            // Rounds up the same way: 2047.5 becomes 2048.
            return (long)Math.Ceiling(this.CapacityMB);
         }
      }
      long EvteTo.VimAutomation.Client20.DatastoreImpl.CapacityMB
      {
         get { return (long)Math.Ceiling(this.CapacityMB); }
      }

      public virtual decimal FreeSpaceMB
      {
         get
         {
            // For objects built by Create, this is whole MB with any remainder dropped. For
            // example, 1500000 bytes gives 1500000 / 1048576 = 1.
            Initialize();
            return _freeSpaceMb;
         }
      }

      public virtual decimal CapacityMB
      {
         get
         {
            Initialize();
            return _capacityMb;
         }
      }

      [Obsolete("Use State instead.", false)]
      public virtual bool Accessible
      {
         get
         {
            Initialize();
            // Writes the obsolete warning on every read, then still returns the stored flag.
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_DatastoreImpl_Accessible_Obsolete, true);
            return _accessible;
         }
      }

      public virtual string Type
      {
         get
         {
            Initialize();
            // The raw summary type string, passed through from the server without change.
            return _type;
         }
      }

      public virtual bool StorageIOControlEnabled
      {
         get
         {
            // False when the datastore does not report Storage I/O Control support, or when it has
            // no IORM configuration.
            Initialize();
            return _storageIOControlEnabled;
         }
      }

      public virtual Int32? CongestionThresholdMillisecond
      {
         get
         {
            Initialize();
            // Null in the same cases where StorageIOControlEnabled is forced to false.
            return _congestionThresholdMillisecond;
         }
      }

      public virtual DatastoreState State
      {
         get
         {
            Initialize();
            return _state;
         }
      }

      #endregion Public methods and properties

      #region Internal methods and properties

      #region Factory Methods

      /// <summary>
      /// This overload has no datacenter id, so it looks up the datacenter by the datastore's
      /// string id and passes that object's Id to the overload that does the work.
      /// </summary>
      internal static DatastoreImpl Create(EvteTo.Vim.ManagedObjectReference moRef, VimClient client, Dictionary<string, object> props, object extensionData)
      {
         String id = InteropHelper.ConvertToStringId(moRef);
         VIObjectInterop vio = client.DatastoreService.GetDatacenter(id);
         return Create(moRef, client, props, extensionData, ((EvteTo.VimAutomation.Sdk.Types.V1.VIObject)vio).Id);
      }

      internal static DatastoreImpl Create(EvteTo.Vim.Datastore datastore, VimClient client, EvteTo.Vim.Datastore extensionData, string datacenterId)
      {
         // Looks up the datacenter of the datastore when no datacenter id is given.
         if (datacenterId == null)
         {
            VIObjectInterop vio = client.DatastoreService.GetDatacenter(InteropHelper.ConvertToStringId(datastore.MoRef));
            datacenterId = vio == null ? null : vio.Id;
         }

         // The summary name is decoded with DecodeViName before it is stored.
         string datastoreName = MoServiceImpl.DecodeViName(datastore.Summary.Name);

         //Storage I/O Control - Datastore congestion threshold
         bool storageIOControlEnabled = false;
         int? congestionThreshold = null;
         // All three conditions must hold. Otherwise Storage I/O Control stays disabled and the
         // threshold stays null.
         if (datastore.Capability != null && 
            datastore.Capability.StorageIORMSupported && 
            datastore.IormConfiguration != null)
         {
            storageIOControlEnabled = datastore.IormConfiguration.Enabled;
            congestionThreshold = datastore.IormConfiguration.CongestionThreshold;
         }

         // Combines the maintenance mode string and the accessible flag into a single
         // DatastoreState.
         var state = StorageServiceImpl.GetDatastoreState(datastore.Summary.MaintenanceMode, datastore.Summary.Accessible);

         // A missing parent gives an empty-string parent id, not null. Byte counts are divided as
         // longs, so 10737418240 bytes gives 10240 MB and any partial MB is dropped.
         return Create(datastore.MoRef, datacenterId , datastore.Parent == null? "" : InteropHelper.ConvertToStringId(datastore.Parent), 
                       datastoreName,
                       datastore.Summary.FreeSpace / (1048576), // FreeSpace is given in bytes, need to convert it to MB.
                       datastore.Summary.Capacity / (1048576), // Capacity is given in bytes, need to convert it to MB.
                       datastore.Summary.Accessible, datastore.Summary.Type, 
                       storageIOControlEnabled, congestionThreshold,
                       state, client, extensionData, datastore.Info);
      }

      internal static DatastoreImpl Create(EvteTo.Vim.ManagedObjectReference moRef, VimClient client, Dictionary<string, object> props, object extensionData, string datacenterId)
      {
         // These keys are read with the indexer, so if any is missing from the dictionary a
         // KeyNotFoundException is thrown. The optional keys below use TryGetValue instead.
         string datastoreName = (string)props["summary.name"];

         bool accessible = (bool)props["summary.accessible"];
         // For example, 5368709120 bytes / 1048576 = 5120 MB; 5369000000 bytes also gives 5120,
         // because the remainder is truncated.
         long capacity = (long)props["summary.capacity"] / (1048576); // Capacity is given in bytes, need to convert it to MB.
         long freeSpace = (long)props["summary.freeSpace"] / (1048576); // FreeSpace is given in bytes, need to convert it to MB.
         string type = (string)props["summary.type"];
         object parent;
         // TryGetValue leaves parent null when the key is absent, and that null is passed to
         // ConvertToStringId below.
         props.TryGetValue("parent", out parent);

         // The "as" cast gives null when the value is not a DatastoreInfo, and null info makes the
         // final Create build a plain DatastoreImpl.
         EvteTo.Vim.DatastoreInfo dsInfo = props["info"] as EvteTo.Vim.DatastoreInfo;

         //Storage I/O Control - Datastore congestion threshold
         object sioCapValue;
         bool storageIOControlEnabled = false;
         int? congestionThreshold = null;
         // A missing capability key leaves sioCapValue null, which keeps Storage I/O Control off.
         props.TryGetValue("capability.storageIORMSupported", out sioCapValue);
         if (sioCapValue != null && (bool)sioCapValue)
         {
            object iormConfigValue;
            // Configuration is read only if the key exists; it is then cast directly to
            // StorageIORMInfo.
            if (props.TryGetValue("iormConfiguration", out iormConfigValue))
            {
               storageIOControlEnabled = ((EvteTo.Vim.StorageIORMInfo)iormConfigValue).Enabled;
               congestionThreshold = ((EvteTo.Vim.StorageIORMInfo)iormConfigValue).CongestionThreshold;
            }
         }

         // Same fallback as the view-based overload: an unresolved datacenter leaves the id null.
         if (datacenterId == null)
         {
            string id = InteropHelper.ConvertToStringId(moRef);
            VIObjectInterop vio = client.DatastoreService.GetDatacenter(id);
            datacenterId = vio == null ? null : vio.Id;
         }

         object maintenanceMode;
         // An absent maintenance mode key passes a null string to GetDatastoreState.
         props.TryGetValue("summary.maintenanceMode", out maintenanceMode);
         var state = StorageServiceImpl.GetDatastoreState((string)maintenanceMode, accessible);

         return Create(moRef, datacenterId, InteropHelper.ConvertToStringId((EvteTo.Vim.ManagedObjectReference)parent),
                       MoServiceImpl.DecodeViName(datastoreName), freeSpace, capacity, 
                       accessible, type, storageIOControlEnabled, congestionThreshold, 
                       state,
                       client, (EvteTo.Vim.Datastore)extensionData, dsInfo);
      }

      #endregion Factory Methods

      internal static ManagedClassInfo ClassInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return s_classInfo; }
      }

      /// <summary>
      /// Final factory that every other Create overload reaches. It chooses the concrete class from
      /// the runtime type of info.
      /// </summary>
      internal static DatastoreImpl Create(EvteTo.Vim.ManagedObjectReference moRef,
                                     string datacenterId, string parentId,
                                     string datastoreName,
                                     long freeSpaceMb,
                                     long capacityMb,
                                     bool accessible,
                                     string type,
                                     bool storageIOControlEnabled,
                                     int? congestionThresholdMillisecond,
                                     DatastoreState state,
                                     VimClient client,
                                     EvteTo.Vim.Datastore extensionData,
                                     EvteTo.Vim.DatastoreInfo info)

      {
         // Without info there is no NAS- or VMFS-specific data, so a plain DatastoreImpl is built.
         if (info == null)
         {
            return new DatastoreImpl(moRef, datacenterId, parentId, datastoreName,
               freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled,
               congestionThresholdMillisecond, state, client, extensionData);
         }
         else if (info is EvteTo.Vim.NasDatastoreInfo)
         {

            // NAS info gets its own subclass, which also receives the typed info object.
            return new NasDatastoreImpl(moRef, datacenterId, parentId, datastoreName,
               freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, 
               client, extensionData, info as EvteTo.Vim.NasDatastoreInfo);
         }
         else if (info is EvteTo.Vim.VmfsDatastoreInfo)
         {
            // VMFS info gets its own subclass in the same way.
            return new VmfsDatastoreImpl(moRef, datacenterId, parentId, datastoreName,
               freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, 
               client, extensionData, info as EvteTo.Vim.VmfsDatastoreInfo);
         }
         else
         {
            // Any other info type also falls back to a plain DatastoreImpl, and its info object is
            // not passed on.
            return new DatastoreImpl(moRef, datacenterId, parentId, datastoreName,
               freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, client, extensionData);
         }
      }

      #region Extension data

      /// <summary>
      /// Provides access to underlying .Net objects that represent
      /// the server's current representation of this entity.
      /// </summary>
      public virtual object ExtensionData
      {
         get
         {
            // Initialize runs outside the lock and first fills a stub's fields, including the
            // copied _extensionData. The lock then decides whether a fresh view replaces it.
            Initialize();
            lock (this)
            {
               // A locked instance returns whatever is cached and does not mark it as fetched, so
               // the first read after UnlockUpdates fetches a fresh view.
               if (!_extensionDataUpdated && !_lock)
               {
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }
               return _extensionData;
            }
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         // Shares the ExtensionData lock, so the flag cannot change in the middle of a fetch.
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
      # endregion Extension data

      #endregion Internal methods and properties

      #region Lazy loading helper methods

      private void InitializeDatacenter()
      {
         // Initialization approach is inefficient (redundant server querying)
         _datacenter = this.VimClient.InventoryService.GetDatacenter(new[] { _datacenterId }, null, null, true, null, null, null)[0];
      }

      private void InitializeParentFolder()
      {
         // Initialization approach is inefficient (redundant server querying)
         if (_parentFolderId != null)
         {
            // Queries by the single parent id; only a result of exactly one folder is cached.
            List<FolderInterop> folderInterop = this.VimClient.InventoryService.GetFolder(new[] { _parentFolderId }, (string[])null, (List<VIContainerInterop>)null, true);
            if (folderInterop.Count == 1)
            {
               _folder = folderInterop[0];
            }
         }
      }
      #endregion Lazy loading helper methods

      #region Private methods

      /// <summary>
      /// Note: This method is used for handling Datastores requested with a specified set of properties
      /// different from the "default" set of properties requested from the VimClient.MoService.
      /// </summary>
      private object UpdateExtensionData()
      {
         EvteTo.Vim.VimClient vimClient = this.VimClient.ConnectivityService.ViNetClient;
         EvteTo.Vim.ManagedObjectReference mor = this.MoRef;

         // The new view is bound to the underlying client of this connection and this MoRef.
         // UpdateViewData then loads its properties from the server.
         var newExtensionData = new Vim.Datastore(vimClient, mor);
         try
         {
            newExtensionData.UpdateViewData();
         }
         catch (Exception e)
         {
            // Any failure is rethrown as the error service's converted exception, tagged with this
            // resource key.
            throw this.VimClient.ErrorService.ConvertRawServerException(
               "Client20_DatastoreImpl_UpdateExtensionData_ViError", e);
         }

         return newExtensionData;
      }

      /// <summary>
      /// Initializes heavyweight properties by executing
      /// a get-inventory method with a filter on the Uid
      /// property
      /// </summary>
      protected override void Initialize()
      {
         // Runs once per instance. Objects built by the protected constructor are already
         // initialized and skip the fetch.
         if (!_isInitialized)
         {
            // Casts the object returned for this Id to DatastoreImpl. A NAS or VMFS subclass
            // instance also satisfies the cast, but only the fields listed below are copied.
            var heavyDatastoreImpl = ((DatastoreImpl)this.VimClient.MoService.GetMoById(Id));
            _datacenterId = heavyDatastoreImpl._datacenterId;
            _parentFolderId = heavyDatastoreImpl._parentFolderId;
            _freeSpaceMb = heavyDatastoreImpl._freeSpaceMb;
            _capacityMb = heavyDatastoreImpl._capacityMb;
            _accessible = heavyDatastoreImpl._accessible;
            _type = heavyDatastoreImpl._type;
            _storageIOControlEnabled = heavyDatastoreImpl._storageIOControlEnabled;
            _congestionThresholdMillisecond = heavyDatastoreImpl._congestionThresholdMillisecond;
            // The copied extension data is still replaced by a fresh view on the first unlocked
            // ExtensionData read, because _extensionDataUpdated is not copied.
            _extensionData = heavyDatastoreImpl._extensionData;
            _name = heavyDatastoreImpl._name;
            _capacityGb = heavyDatastoreImpl._capacityGb;
            _freeSpaceGb = heavyDatastoreImpl._freeSpaceGb;
            _state = heavyDatastoreImpl._state;
            _isInitialized = true;
         }
      }

      #endregion Private methods
        /// <summary>
        /// Shared by the factories and the subclasses. It converts the MB values to GB for the base
        /// class, keeps the original MB values in its own fields and marks the instance
        /// initialized.
        /// </summary>
        protected DatastoreImpl(EvteTo.Vim.ManagedObjectReference moRef, string datacenterId, string parentFolderId,
                         string name, decimal freeSpaceMb, decimal capacityMb, bool accessible, string type,
                         bool storageIOControlEnabled, int? congestionThresholdMillisecond,
                         DatastoreState state,
                         VimClient client, EvteTo.Vim.Datastore extensionData)
            : base(InteropHelper.ConvertToStringId(moRef), name, UnitConverter.ConvertMBToGB(capacityMb),
               UnitConverter.ConvertMBToGB(freeSpaceMb),
               "Datastore", client)
        {
            _datacenterId = datacenterId;
            _parentFolderId = parentFolderId;
            _freeSpaceMb = freeSpaceMb;
            _capacityMb = capacityMb;
            _accessible = accessible;
            _type = type;
            _storageIOControlEnabled = storageIOControlEnabled;
            _congestionThresholdMillisecond = congestionThresholdMillisecond;
            _state = state;
            _extensionData = extensionData;
            _isInitialized = true;
        }

        /// <summary>
        /// Stub constructor: the Id is the RDN value taken from the uid for "Datastore", and the
        /// client comes from the uid's connection DN. The name is null and both sizes are -1 until
        /// Initialize copies the real values.
        /// </summary>
        internal DatastoreImpl(string uid)
            : base(DistinguishedName.GetRdnValue(uid, "Datastore"),
                   null,
                   -1,
                   -1,
                   "Datastore",
                   ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid)))
        {
            //Note: use distinguishedName as Id here
            _isInitialized = false;
        }

        internal DatastoreImpl(string uid, string name)
            : this(uid)
        {
            // Stores a known name and sets the base name flag. Initialize, when it runs, still
            // overwrites _name with the fetched value.
            _name = name;
            _isNameInitialized = true;
        }

        private static ManagedClassInfo s_classInfo;
        static DatastoreImpl()
        {
            // Each requested property is paired with an ApiVersion value. The dictionary Create
            // reads every key listed here; the two keys tagged All_Api_4x are treated as optional
            // there.
            s_classInfo = new ManagedClassInfo("Datastore", typeof(DatastoreImpl), "Datastore", new Dictionary<string, ApiVersion>());
            s_classInfo.Properties.Add("parent", ApiVersion.All_Api_25);
            s_classInfo.Properties.Add("summary.name", ApiVersion.None);
            s_classInfo.Properties.Add("summary.freeSpace", ApiVersion.None);
            s_classInfo.Properties.Add("summary.capacity", ApiVersion.None);
            s_classInfo.Properties.Add("summary.accessible", ApiVersion.None);
            s_classInfo.Properties.Add("summary.type", ApiVersion.None);
            s_classInfo.Properties.Add("summary.maintenanceMode", ApiVersion.All_Api_Versions);
            s_classInfo.Properties.Add("info", ApiVersion.None);
            s_classInfo.Properties.Add("iormConfiguration", ApiVersion.All_Api_4x);
            s_classInfo.Properties.Add("capability.storageIORMSupported", ApiVersion.All_Api_4x);
        }
    }
}
