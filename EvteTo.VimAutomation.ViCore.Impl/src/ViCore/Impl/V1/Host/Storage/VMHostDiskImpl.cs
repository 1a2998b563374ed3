/*
 * Holds a fixed description of one disk on a host: its device name, its geometry (cylinders,
 * heads, sectors, total sectors) and the SCSI LUN it sits on. The constructor derives both
 * identifiers from the LUN's identifiers plus the device name, and creates the owning host as a
 * lazy object from its uid instead of fetching it. Only the connection id is kept, so the client
 * is looked up again on each call. The extension data is set once at construction, and the lock
 * and unlock hooks do nothing.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using ScsiLun = EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLun;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    public class VMHostDiskImpl : VersionedObjectImpl, VMHostDiskInterop, VMHostDisk
    {
        private readonly string _id;
        private readonly string _deviceName;
        private readonly long _cylinders;
        private readonly int _heads;
        private readonly int _sectors;
        private readonly long _totalSectors;
        private readonly string _connectionId;
        private readonly string _uid;
        private readonly VMHost _vmHost;
        private readonly ScsiLun _scsiLun;
        private readonly HostDiskPartitionInfo _extensionData;

        public string Id { get { return _id; } }
        public string DeviceName { get { return _deviceName; } }
        public long Cylinders { get { return _cylinders; } }
        public int Heads { get { return _heads; } }
        public int Sectors { get { return _sectors; } }
        public long TotalSectors { get { return _totalSectors; } }

        VIAutomation VIObjectCoreInterop.GetClient()
        {
            // Looks up the client by the stored connection id on every call, so the result is
            // whatever the client manager holds for that id at call time.
            return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
        }

        public VMHost VMHost { get { return _vmHost; } }

        public ScsiLun ScsiLun { get { return _scsiLun; } }
        public string Uid { get { return _uid; } }

        internal VMHostDiskImpl(string deviceName, long cylinders, int heads, int sectors, long totalSectors,
            string scsiLunId, string scsiLunUid, string vmHostUid, ScsiLun scsiLun, VIAutomation client, HostDiskPartitionInfo extensionData)
        {
            _deviceName = deviceName;
            _cylinders = cylinders;
            _heads = heads;
            _sectors = sectors;
            _totalSectors = totalSectors;
            // The host is built lazily from its uid, so no server call is made while the disk
            // object is being constructed.
            _vmHost = MoServiceImpl.CreateSmartLazyMo<VMHostInterop>(vmHostUid);
            _scsiLun = scsiLun;
            _connectionId = client.ConnectionId;
            // The Uid nests the disk under the LUN's uid, adding a "VMHostDisk" part named after
            // the device.
            _uid = GenerateVMHostDiskUid(scsiLunUid, deviceName);
            // For example, a LUN id of "L1" and a device name of "D" give the Id "L1/D".
            _id = scsiLunId + '/' + deviceName;
            _extensionData = extensionData;
        }

        public override string ToString()
        {
            return DeviceName;
        }

        internal static string GenerateVMHostDiskUid(string parentUid, string deviceName)
        {
            return DistinguishedName.AppendRdn(parentUid, "VMHostDisk", deviceName);
        }

        public object ExtensionData { get { return _extensionData; } }

        /// <summary>
        /// Nothing to lock, because this extension data is fixed at construction and never
        /// refreshed.
        /// </summary>
        void ExtensionData.LockUpdates()
        {
        }

        void ExtensionData.UnlockUpdates()
        {
        }
    }
}
