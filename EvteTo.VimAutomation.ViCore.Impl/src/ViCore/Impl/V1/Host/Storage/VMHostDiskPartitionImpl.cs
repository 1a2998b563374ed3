/*
 * A read-only record of one partition on a host disk, filled in once by an internal constructor.
 * The constructor maps the server's partition type string onto an enum, then builds one local id
 * from the partition number and sector range. It joins that id to the disk's id to form Id and to
 * the disk's uid to form Uid. Only the client's connection id is kept, and GetClient looks the
 * client up again from it.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    /// <summary>
    /// Read-only view of one partition of a host disk, identified by its number and sector range.
    /// </summary>
    public class VMHostDiskPartitionImpl : VersionedObjectImpl, VMHostDiskPartitionInterop, VMHostDiskPartition
    {
        private readonly string _id;
        private readonly int _partitionNumber;
        private readonly sbyte _attributes;
        private readonly bool _logical;
        private readonly long _startSector;
        private readonly long _endSector;
        private readonly VMHostDiskPartitionType _type;
        private readonly string _connectionId;
        private readonly string _uid;
        private VMHostDisk _vmHostDisk;
        private readonly HostDiskPartitionAttributes _extensionData;

        public string Id { get { return _id; } }
        public int PartitionNumber { get { return _partitionNumber; } }
        public sbyte Attributes { get { return _attributes; } }
        public bool Logical { get { return _logical; } }
        public long StartSector { get { return _startSector; } }
        public long EndSector { get { return _endSector; } }
        public VMHostDiskPartitionType Type { get { return _type; } }

        public VMHostDisk VMHostDisk { get { return _vmHostDisk; } }

        /// <summary>
        /// Looks the client up from the connection id saved at construction, since the partition
        /// stores that id and not the client object.
        /// </summary>
        VIAutomation VIObjectCoreInterop.GetClient()
        {
            return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
        }
        public string Uid { get { return _uid; } }


        /// <summary>
        /// Only the type string is converted. The client is read just for its connection id, and
        /// the disk id and disk uid feed Id and Uid. The other arguments are stored unchanged.
        /// </summary>
        internal VMHostDiskPartitionImpl(int partitionNumber, sbyte attributes, bool logical, long startSector, long endSector,
            string type, string vmHostDiskId, string vmHostDiskUid, VMHostDisk vmHostDisk, VIAutomation client, HostDiskPartitionAttributes extensionData)
        {
            _partitionNumber = partitionNumber;
            _attributes = attributes;
            _logical = logical;
            _startSector = startSector;
            _endSector = endSector;
            // Maps the server's partition type strings. Any other value, including null, becomes
            // Unknown instead of throwing.
            switch (type)
            {
                case "none":
                    _type = VMHostDiskPartitionType.None;
                    break;
                case "extended":
                    _type = VMHostDiskPartitionType.Extended;
                    break;
                case "linuxNative":
                    _type = VMHostDiskPartitionType.LinuxNative;
                    break;
                case "linuxSwap":
                    _type = VMHostDiskPartitionType.LinuxSwap;
                    break;
                case "ntfs":
                    _type = VMHostDiskPartitionType.Ntfs;
                    break;
                case "vmfs":
                    _type = VMHostDiskPartitionType.Vmfs;
                    break;
                case "vmkDiagnostic":
                    _type = VMHostDiskPartitionType.VmkDiagnostic;
                    break;
                default:
                    _type = VMHostDiskPartitionType.Unknown;
                    break;
            }
            // The client argument must not be null, because its ConnectionId is read directly and
            // a null client would throw here.
            _connectionId = client.ConnectionId;
            // E.g. partition 1 from sector 2048 to 4096 gives "1:2048-4096", so two partitions
            // with the same number but different ranges get different ids.
            string id = string.Format("{0}:{1}-{2}", partitionNumber, startSector, endSector);
            // The uid nests this id under the disk uid; Id below uses the disk id with '/'.
            _uid = GenerateScsiUid(vmHostDiskUid, id);
            // E.g. a disk id of "D" and the local id "1:2048-4096" give "D/1:2048-4096".
            _id = vmHostDiskId + '/' + id;
            _vmHostDisk = vmHostDisk;
            _extensionData = extensionData;
        }

        public override string ToString()
        {
            // Prints the partition number and the enum name, e.g. partition 2 of type Vmfs prints
            // "2-Vmfs".
            return string.Format("{0}-{1}", PartitionNumber, Type);
        }

        /// <summary>
        /// Being static, it builds a partition uid from a disk uid and local id without an
        /// instance. The name type is always "VMHostDiskPartition".
        /// </summary>
        internal static string GenerateScsiUid(string parentUid, string id)
        {
            return DistinguishedName.AppendRdn(parentUid, "VMHostDiskPartition", id);
        }

        /// <summary>
        /// Returns the server attribute object passed to the constructor, typed as object.
        /// </summary>
        public object ExtensionData { get { return _extensionData; } }

        /// <summary>
        /// Empty because the attributes are fixed at construction, so locking has nothing to hold
        /// back.
        /// </summary>
        void ExtensionData.LockUpdates()
        {
        }

        /// <summary>
        /// Like LockUpdates, this changes no state, so the two calls need no pairing.
        /// </summary>
        void ExtensionData.UnlockUpdates()
        {
        }
    }
}
