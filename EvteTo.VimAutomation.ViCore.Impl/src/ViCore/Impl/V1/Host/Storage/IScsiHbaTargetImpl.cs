/*
 * Serves as the base class for iSCSI targets on a host adapter. It stores the address, port,
 * adapter key, device and name, authentication properties, target type, and host and
 * storage-system ids, all copied once in the constructor. Its Uid has three levels: VMHost, then
 * Hba, then IScsiHbaTarget keyed by address, port and type. The raw API target is kept as untyped
 * ExtensionData, and the send and static target subclasses also keep it with its concrete type.
 * The host id and storage-system id are reachable only through IScsiHbaTargetInterop.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    #region Namespaces

    using EvteTo.Vim;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Util10;

    #endregion

    /// <summary>
    /// Generated class that uses HostInternetScsiHbaTargetTransport as the data source
    /// </summary>
    public class IScsiHbaTargetImpl : VersionedObjectImpl, IScsiHbaTargetInterop
    {
        #region Type data members

        private readonly string _address;
        private readonly IScsiHbaAuthenticationProperties _authenticationProperties;
        /// <summary>
        /// Required for the Uid: the constructor reads _client.ConnectionId, so a null client
        /// throws there.
        /// </summary>
        private readonly VIAutomation _client;
        private readonly string _iScsiHbaKey;
        private readonly int? _port;
        private readonly IScsiHbaTargetType _type;
        private readonly string _uid;
        private readonly string _vmHostId;
        private readonly string _HostStorageSystemId;
        private readonly string _iScsiHbaDevice
            , _iScsiHbaName;
        /// <summary>
        /// Typed as object so both send and static targets can pass their own API object.
        /// </summary>
        private readonly object _extensionData;

        #endregion

        #region Type constructor

        /// <summary>
        /// Initializes new instance of the IScsiHbaTargetImpl
        /// class.
        /// </summary>
        internal IScsiHbaTargetImpl(string address, int? port, string iScsiHbaKey
            , IScsiHbaAuthenticationProperties authenticationProperties
            , IScsiHbaTargetType type, string hostId, string hostStorageSystemId
            , string iScsiHbaDevice, string iScsiHbaName
            , VIAutomation client
            , object extensionData)
        {
            _address = address;
            _iScsiHbaDevice = iScsiHbaDevice;
            _port = port;
            _iScsiHbaKey = iScsiHbaKey;
            _authenticationProperties = authenticationProperties;
            _type = type;
            // Must be assigned before the Uid lines below, which read _client.
            _client = client;
            _vmHostId = hostId;
            _HostStorageSystemId = hostStorageSystemId;
            _iScsiHbaName = iScsiHbaName;

            // The first two steps match HbaImpl's Uid, so a target's Uid extends the Uid of the
            // adapter with the same connection, host and key.
            _uid = DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", hostId);
            _uid = DistinguishedName.AppendRdn(_uid, "Hba", iScsiHbaKey);
            _uid = DistinguishedName.AppendRdn(_uid, "IScsiHbaTarget", string.Concat(address, ":", port, ":", type));

            _extensionData = extensionData;
        }

        #endregion   

        /// <summary>
        /// Explicit interface member, so the host id is not visible on the class's public surface.
        /// </summary>
        string IScsiHbaTargetInterop.VmHostId
        {
            get { return _vmHostId; }
        }

        /// <summary>
        /// Also explicit: only code that holds the object as IScsiHbaTargetInterop can read the
        /// storage-system id.
        /// </summary>
        string IScsiHbaTargetInterop.HostStorageSystemId
        {
            get { return _HostStorageSystemId; }
        }

        #region Public properties
        public string Address  
        {
            get { return _address; }
        }
        public int? Port
        {
            get { return _port; }
        }
        public string IScsiHbaKey  
        {
            get { return _iScsiHbaKey; }
        }
        public IScsiHbaAuthenticationProperties AuthenticationProperties
        {
            get { return _authenticationProperties; }
        }
        public IScsiHbaTargetType Type  
        {
            get { return _type; }
        }
        VIAutomation VIObjectCoreInterop.GetClient()
        {
            return _client;
        }
        public string Uid  
        {
            get { return _uid; }
        }
        internal string IScsiHbaDevice
        {
            get { return _iScsiHbaDevice; }
        }
        
        /// <summary>
        /// Creates a fully qualified name.
        /// </summary>
        public string Name
        {
            get
            {
                return string.Format("{0}:{1}", _address, _port);
            }
        }
           
        public string IScsiHbaName
        {
            get { return _iScsiHbaName; }
        }
        
        #endregion

        #region Common interface implementations
        public object ExtensionData
        {
            get { return _extensionData; }
        }
        /// <summary>
        /// Both update hooks have empty bodies, since no field changes after construction.
        /// </summary>
        void ExtensionData.LockUpdates() { }
        void ExtensionData.UnlockUpdates() { }
        public override string ToString()
        {
            return string.Format("{0}-{1}:{2}", this.Type, this.Address, this.Port);
        }
    #endregion
    }
}
