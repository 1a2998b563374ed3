/*
 * Builds a read-only view of a host's storage system from a fetched property dictionary,
 * converting file-system mounts and SCSI LUNs into the automation types. Create resolves the
 * owning host id, maps each mount and LUN, and passes the results to the private constructor,
 * which also derives the Uid. The VMHost object is fetched only on first access and then cached.
 * ExtensionData starts as the object given to Create, is replaced by a fresh server read on its
 * first access, and is not re-read while updates are locked.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Client20.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Util10;
using ScsiLunImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi.ScsiLunImpl;
using ScsiLun = EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLun;
using HostFileSystemVolumeInfo = EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.HostFileSystemVolumeInfo;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    public class VMHostStorageInfoImpl : VersionedObjectImpl, VMHostStorageInfoInterop, EvteTo.VimAutomation.Client20.Host.VMHostStorageInfoImpl, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData
    {
        private readonly string _connectionId;
        private readonly ManagedObjectReference _moRef;
        private readonly string _name;
        private readonly HostFileSystemVolumeInfo[] _fileSystemVolumeInfo;
        private readonly ScsiLun[] _scsiLun;
        private readonly bool _softwareIScsiEnabled;

        /// <summary>
        /// Maps the server type "HostStorageSystem" to this class under the name "VMHostStorage".
        /// The static constructor registers the properties it reads.
        /// </summary>
        private static ManagedClassInfo s_classInfo =
            new ManagedClassInfo("HostStorageSystem", typeof (VMHostStorageInfoImpl), "VMHostStorage", new Dictionary<string, ApiVersion>());

        static VMHostStorageInfoImpl()
        {
            // These are the two keys that Create reads from props. The Dictionary indexer throws
            // KeyNotFoundException if either key is missing.
            s_classInfo.Properties.Add("fileSystemVolumeInfo", ApiVersion.v2_5);
            s_classInfo.Properties.Add("storageDeviceInfo", ApiVersion.v2_5);
        }

        internal VMHostStorageInfoImpl(ManagedObjectReference moRef, HostFileSystemVolumeInfo[] fileSystemVolumeInfo, bool softwareInternetScsiEnabled, ScsiLun[] scsiLun,
                                       string vmHostId, VIAutomation client, HostStorageSystem extensionData)
        {
            _connectionId = client.ConnectionId;
            _moRef = moRef;
            _fileSystemVolumeInfo = fileSystemVolumeInfo;
            _softwareIScsiEnabled = softwareInternetScsiEnabled;

            // The Uid is built in two steps, connection id, then VMHost plus host id, then
            // VMHostStorage plus the string form of moRef.
            string vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
            _uid = DistinguishedName.AppendRdn(vmHostUid, "VMHostStorage", InteropHelper.ConvertToStringId(moRef));
            _scsiLun = scsiLun;
            _vmHostId = vmHostId;
            _extensionData = extensionData;
        }

        private VMHost _vmHost;
        public VMHost VMHost
        {
            get
            {
                // The host lookup happens on the first read. Its result is cached in _vmHost for
                // later reads.
                if (_vmHost == null)
                {
                    InitializeHost();
                }
                return _vmHost;
            }
        }

        private void InitializeHost()
        {
            VIAutomation client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);

            // Requests a single host by id and takes the first element of the result.
            _vmHost = client.InventoryService.GetVMHost(new List<string> {_vmHostId}, null, null, true, null, null, null, null, null)[0];
        }

        public HostFileSystemVolumeInfo[] FileSystemVolumeInfo { get { return _fileSystemVolumeInfo; } }

        public bool SoftwareIScsiEnabled { get { return _softwareIScsiEnabled; } }

        [Obsolete("Use Get-ScsiLun cmdlet insted.")]
        public ScsiLun[] ScsiLun
        {
            get
            {
                // Every read writes the obsolete warning. It then returns the array that was
                // captured at construction.
                BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostStorageInfoImpl_ScsiLun_Obsolete, true);
                return _scsiLun;
            }
        }

        internal static ManagedClassInfo ClassInfo { get { return s_classInfo; } }
        /// <summary>
        /// Derived from moRef on each read. ToString returns this same value.
        /// </summary>
        public string Id { get { return InteropHelper.ConvertToStringId(_moRef); } }

        private readonly string _vmHostId;
        public string VMHostId { get { return _vmHostId; } }
        string NamedObject.Name { get { return _name; } }
        string VIObject.Name { get { return _name; } }
        string EvteTo.VimAutomation.Types.NamedObject.Name { get { return _name; } }
        string EvteTo.VimAutomation.Types.VIObject.Name { get { return _name; } }

        VIAutomation VIObjectCoreInterop.GetClient()
        {
            return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
        }

        private readonly string _uid;
        public string Uid { get { return _uid; } }

        /// <summary>
        /// Collects volumes and LUNs into lists and converts them to arrays. Missing property
        /// values give empty arrays, not null.
        /// </summary>
        internal static VMHostStorageInfoImpl Create(ManagedObjectReference moRef, VimClient client, Dictionary<string, Object> props, object extensionData)
        {
            string storageSystemId = InteropHelper.ConvertToStringId(moRef);
            // The host id is not in props, so it is resolved from the storage system id through
            // the storage service.
            string vmHostId = client.StorageService.GetHostIdByStorageSystemId(storageSystemId);
            var fileSystemVolumeInfo = (EvteTo.Vim.HostFileSystemVolumeInfo) props["fileSystemVolumeInfo"];
            var storageDeviceInfo = (HostStorageDeviceInfo) props["storageDeviceInfo"];

            var fileSystemVolumeInfoList = new List<Types.V1.Host.Storage.HostFileSystemVolumeInfo>();
            if (fileSystemVolumeInfo != null)
            {
                // Each mount gives one volume entry, built from the mount's access mode and path
                // and the volume's capacity, name and type.
                foreach (HostFileSystemMountInfo mountInfo in fileSystemVolumeInfo.MountInfo)
                {
                    fileSystemVolumeInfoList.Add(new HostFileSystemVolumeInfoImpl(mountInfo.MountInfo.AccessMode, mountInfo.MountInfo.Path,
                                                                          mountInfo.Volume.Capacity, mountInfo.Volume.Name, mountInfo.Volume.Type));
                }
            }

            var scsiLun = new List<ScsiLun>();
            bool isSoftwareIScsiEnabled = false;
            // When storageDeviceInfo is null, no LUNs are produced and SoftwareIScsiEnabled stays
            // false.
            if (storageDeviceInfo != null)
            {
                EvteTo.Vim.ScsiLun[] scsiLunViews = null;
                // The LUN list in the supplied HostStorageSystem is used only to attach a matching
                // view object to each converted LUN.
                if (extensionData != null && ((HostStorageSystem) extensionData).StorageDeviceInfo != null)
                {
                    scsiLunViews = ((HostStorageSystem) extensionData).StorageDeviceInfo.ScsiLun;
                }

                if (storageDeviceInfo.ScsiLun != null)
                {
                    foreach (EvteTo.Vim.ScsiLun lun in storageDeviceInfo.ScsiLun)
                    {
                        int? maxNumPaths = null;
                        int? maxActivePaths = null;

                        // The path limits are optional. If the call throws, both stay null and the
                        // LUN is still added.
                        try
                        {
                            client.StorageService.GetHostPathSwitchingPolicyOptions(InteropHelper.ConvertToMoRef(vmHostId),
                                                                   lun.CanonicalName, out maxNumPaths, out maxActivePaths);
                        }
                        catch (Exception)
                        {
                            // It might not be possible to retrieve the value in some environments
                        }

                        EvteTo.Vim.ScsiLun scsiLunView = null;
                        if (scsiLunViews != null)
                        {
                            // Views are matched by Key. A LUN with no matching view gets a null
                            // view.
                            scsiLunView = Array.Find(scsiLunViews, scsiLunViewObj => scsiLunViewObj.Key == lun.Key);
                        }

                        // Model and Vendor are trimmed. Runtime name, capacity and multipath
                        // policy are computed from the LUN and storageDeviceInfo. The host uid is
                        // built the same way as in the constructor.
                        scsiLun.Add(new ScsiLunImpl(lun.CanonicalName, StorageServiceImpl.GetScsiLunRuntimeName(lun.Key, storageDeviceInfo), lun.Key, lun.LunType,
                                                    lun.Model.Trim(), lun.SerialNumber, lun.Vendor.Trim(), ((HostDevice) lun).DeviceName, StorageServiceImpl.GetScsiLunCapacityMB(lun),
                                                    StorageServiceImpl.GetScsiLunMultipathPolicy(storageDeviceInfo, lun),
                                                    maxNumPaths, maxActivePaths, storageSystemId, vmHostId,
                                                    DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId), 
                                                    client.StorageService.IsScsiLunLocalToHost(lun, storageDeviceInfo), client, scsiLunView));
                    }
                }

                isSoftwareIScsiEnabled = storageDeviceInfo.SoftwareInternetScsiEnabled;
            }

            return new VMHostStorageInfoImpl(moRef, fileSystemVolumeInfoList.ToArray(), isSoftwareIScsiEnabled, scsiLun.ToArray(), vmHostId, client,
                                             (HostStorageSystem) extensionData);
        }

        /// <summary>
        /// Holds the HostStorageSystem passed to Create until the first ExtensionData read replaces
        /// it.
        /// </summary>
        private object _extensionData;
        private bool _extensionDataUpdated;
        private bool _lock;

        public object ExtensionData
        {
            get
            {
                lock (this)
                {
                    // The first unlocked read fetches fresh data and sets the flag, and later
                    // reads return the cached object. While locked, the current object is returned
                    // without a fetch and the flag stays false, so the first read after unlocking
                    // fetches.
                    if (!_extensionDataUpdated && !_lock)
                    {
                        _extensionData = UpdateExtensionData();
                        _extensionDataUpdated = true;
                    }
                    return _extensionData;
                }
            }
        }

        void ExtensionData.LockUpdates()
        {
            lock (this)
            {
                // Uses the same lock(this) as the getter, so the flag cannot change in the middle
                // of a getter's check-and-fetch.
                _lock = true;
            }
        }

        void ExtensionData.UnlockUpdates()
        {
            lock (this)
            {
                _lock = false;
            }
        }

        private object UpdateExtensionData()
        {
            // Create the HostStorageSystem object
            HostStorageSystem hostStorageSystem = new HostStorageSystem(
                ((ConnectivityServiceImpl)((VIObjectCoreInterop)this).GetClient().ConnectivityService).ViNetClient, _moRef);
            // UpdateViewData loads the current server state into a new proxy bound to this
            // object's moRef. Any failure is rethrown through the client's error service.
            try
            {
                // UpdateViewData
                hostStorageSystem.UpdateViewData();
            }
            catch (Exception e)
            {
                throw ((VIObjectCoreInterop)this).GetClient().ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", e);
            }

            return hostStorageSystem;
        }

        /// <summary>
        /// Outputs a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // Returns the same string id that the Id property derives from moRef.
            return this.Id;
        }
    }
}
