/*
 * Holds a read-only snapshot of a host bus adapter. The constructor copies every value it is given
 * into readonly fields, builds a hierarchical Uid from the connection id, the host id and the
 * adapter key, and keeps the raw API adapter object as ExtensionData. The one exception is the
 * VMHost reference, which is fetched lazily through the client's inventory service on first read
 * and then cached. Derived adapter types pass their shared values through this constructor, so the
 * Uid and ExtensionData work the same way for them.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    #region Namespaces

    using System.Collections.Generic;

    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Types.V1.Host;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;

    using EvteTo.VimAutomation.ViCore.Util10;

    using EvteTo.Vim;

    using HostHostBusAdapter     = EvteTo.Vim.HostHostBusAdapter;

    #endregion

    /// <summary>
    /// Implements Hba
    /// </summary>
    public class HbaImpl : VersionedObjectImpl, HbaInterop
    {
        #region Type data members

        private readonly int _bus;
        private readonly string _device;
        private readonly string _driver;
        private readonly string _key;
        private readonly string _model;
        private readonly string _pci;
        private readonly string _status;
        private readonly HbaType _type;
        /// <summary>
        /// Only the host id is stored at construction; the full VMHost object is resolved from it
        /// on demand by InitializeHost.
        /// </summary>
        private readonly string _vmHostId;
        private readonly string _hostStorageSystemId;
        private readonly VIAutomation _client;
        private readonly string _uid;
        /// <summary>
        /// This is the only field that is not readonly: it stays null until the VMHost getter first
        /// runs, and then holds the looked-up host.
        /// </summary>
        private VMHost _vmHost;
        private readonly string[] _scsiLunIds; 
        private readonly HostHostBusAdapter _extensionData;

        #endregion

        #region Public properties

        public string Device
        {
            get { return _device; }
        }

        public string Key
        {
            get { return _key; }
        }

        public string Model
        {
            get { return _model; }
        }

        public string Pci
        {
            get { return _pci; }
        }

        public string Driver
        {
            get { return _driver; }
        }

        public int Bus
        {
            get { return _bus; }
        }

        public string VMHostId
        {
            get { return _vmHostId; }
        }

        public VMHost VMHost
        {
            get
            {
                // The lookup happens only while the cached value is null, so repeated reads after
                // a successful lookup reuse the same VMHost instance without calling the inventory
                // service again.
                if (_vmHost == null)
                    InitializeHost();
                return _vmHost;
            }
        }

        private void InitializeHost()
        {
            // Requests hosts for a one-element id list and keeps element 0 of the result, so
            // exactly one matching host is expected for _vmHostId.
            _vmHost = _client.InventoryService.GetVMHost(
                new List<string>(new[] {_vmHostId})
                , null, null, true, null, null, null, null, null)[0];
        }

        public string Status
        {
            get { return _status; }
        }

        public HbaType Type
        {
            get { return _type; }
        }

        public string[] ScsiLunUids
        {
            // Returns the stored array reference itself rather than a copy, so it is null if null
            // was passed to the constructor.
            get { return _scsiLunIds; }
        }

        internal string HostStorageSystemId
        {
            get { return _hostStorageSystemId; }
        }

        /// <summary>
        /// Facilitate the client passing of the HbaImpl to other automation 
        /// projects in the solution
        /// </summary>
        VIAutomation VIObjectCoreInterop.GetClient()
        {
            return _client;
        }

        public string Uid
        {
            get { return _uid; }
        }

        public string Name
        {
            // Name returns the device string, the same value as Device.
            get { return _device; }
        }

        #endregion

        #region Type definitions
        /// <summary>
        /// Initializes new instance of the HbaImpl class.
        /// </summary>
        internal HbaImpl(int bus, string device, string driver, string key, string model
            , string pci, string status, HbaType type, string vmHostId
            , string hostStorageSystemId, string[] scsiLunIds
            , VIAutomation client, HostHostBusAdapter extensionData)
        {
            this._bus = bus;
            // The client must be assigned before the Uid is built below, because that step reads
            // _client.ConnectionId; a null client makes the constructor throw there.
            this._client = client;
            this._device = device;
            this._driver = driver;
            this._key = key;
            this._model = model;
            this._pci = pci;
            this._status = status;
            this._type = type;
            this._vmHostId = vmHostId;
            this._hostStorageSystemId = hostStorageSystemId;
            this._scsiLunIds = scsiLunIds;

            // The Uid is built in two steps: a VMHost component with the host id is appended to
            // the connection id, then an Hba component with the adapter key is appended to that
            // result. Two adapters on the same host and connection therefore differ only in their
            // key.
            this._uid = DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", vmHostId);
            this._uid = DistinguishedName.AppendRdn(this._uid, "Hba", key);

            this._extensionData = extensionData;
        }

        #endregion

        #region Common interface implementations
        public object ExtensionData
        {
            get { return _extensionData; }
        }
        /// <summary>
        /// Both update hooks have empty bodies; the object has no mutable state to guard apart from
        /// the lazily cached host.
        /// </summary>
        void ExtensionData.LockUpdates() { }
        void ExtensionData.UnlockUpdates() { }
        public override string ToString()
        {
            // Joins device, type and status with colons; a null device or status shows as an empty
            // segment, because string.Format writes null arguments as empty text.
            return string.Format("{0}:{1}:{2}", this.Device, this.Type, this.Status);
        }
        #endregion
    }
}
