using System;

using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Wraps a virtualization management server attached to the cloud. Like the vApp network, it
    /// loads its details lazily from Href.
    /// </summary>
    class CIVirtualCenterServerImpl : CIObjectImpl, CIVirtualCenterServerInterop
    {
        #region Constructors

        static CIVirtualCenterServerImpl()
        {
            _apiTypeInfo = new ApiTypeInfo(typeof(CIVirtualCenterServerImpl), "urn:vcloud:vimserver");
        }

        /// <summary>
        /// Fully initializes a new instance of the CIVirtualCenterServerImpl class.
        /// </summary>
        /// <param name="id">Virtual Center Server Id.</param>
        /// <param name="name">Virtual Center Server name.</param>
        /// <param name="description">Virtual Center Server description.</param>
        /// <param name="username">Virtual Center Server's username.</param>
        /// <param name="url">Virtual Center Server's Url.</param>
        /// <param name="enabled">Virtual Center Server's status.</param>
        /// <param name="version">Virtual Center Server's version.</param>
        /// <param name="status">Virtual Center Server's state</param>
        /// <param name="vShieldManagerHost">Virtual Center Server's vShield Manager Host.</param>
        /// <param name="busy">Busy flag of the Virtual Center server indicates that the system synchronizes Virtual Center meta-data.</param>
        /// <param name="uuid">Virtual Center Server's UUID.</param>
        /// <param name="href">Virtual Center Server's href.</param>
        /// <param name="type">Virtual Center Server's type.</param>
        /// <param name="client">CIClient object used as a back reference between CIObjectImpl(s) and the CIClient.</param>
        /// <param name="extensionData">VimServer object from Cloud API.</param>
        public CIVirtualCenterServerImpl(string id, string name, string description, string username, string url, 
                                         bool enabled, string version, string status, string vShieldManagerHost, 
                                         bool busy, string uuid, string href, string type, CIClient client,
                                         VimServer extensionData)
            : base(id, name, description, "CIVirtualCenterServer", href, type, client)
        {
            // Unlike CIVAppNetworkImpl, this constructor does not set IsInitialized itself.
            // Whether a fully built instance still fetches on first read depends on the base class
            // default.
            this._username = username;
            this._extensionData = extensionData;
            this._uuid = uuid;
            this._busy = busy;
            this._vShieldManagerHost = vShieldManagerHost;
            this._status = status;
            this._version = version;
            this._enabled = enabled;
            this._url = url;
        }

        /// <summary>
        /// Partially initializes a new instance of the CIVirtualCenterServerImpl class.
        /// </summary>
        /// <param name="id">Virtual Center Server Id.</param>
        /// <param name="name">Virtual Center Server name.</param>
        /// <param name="href">Virtual Center Server's href.</param>
        /// <param name="type">Virtual Center Server's type.</param>
        /// <param name="client">CIClient object used as a back reference between CIObjectImpl(s) and the CIClient.</param>
        public CIVirtualCenterServerImpl(string id, string name, string href, string type, CIClient client)
            : base(id, name, null, "CIVirtualCenterServer", href, type, client)
        {
            // Href is given here, so Initialize can fetch the server without first resolving the
            // id.
            IsInitialized = false;
        }

        #endregion Constructors

        #region Initialization

        /// <summary>
        /// Initialize this object from the server.
        /// </summary>
        protected override void Initialize()
        {
            // Check if we're already initialized.
            if (IsInitialized)
            {
                return;
            }

            // There is no null check. If the service returns null, the copy fails and
            // IsInitialized stays false.
            CIVirtualCenterServerImpl virtualCenter = CIClient.ExtensionService.GetVirtualCenterServer(Href);

            Initialize(virtualCenter);
            IsInitialized = true;
        }

        /// <summary>
        /// Copy 'value' into the current object.
        /// </summary>
        /// <param name="value">CIVirtualCenterServer object to be used in this object</param>
        protected void Initialize(CIVirtualCenterServerImpl value)
        {
            base.Initialize(value);

            CopyData(value);
        }

        /// <summary>
        /// Copy 'value' into the current object
        /// </summary>
        /// <param name="value">CIVirtualCenterServer object to be used in this object.</param>
        private void CopyData(CIVirtualCenterServerImpl value)
        {
            // The fields are copied by reference, so the fetched view object is shared with this
            // instance.
            this._username = value._username;
            this._extensionData = value._extensionData;
            this._uuid = value._uuid;
            this._busy = value._busy;
            this._vShieldManagerHost = value._vShieldManagerHost;
            this._status = value._status;
            this._version = value._version;
            this._enabled = value._enabled;
            this._url = value._url;
        }

        #endregion Initialization

        #region Properties

        public object ExtensionData
        {
            get
            {
                // Request initialization.
                Initialize();
                return _extensionData;
            }
        }

        public string Url
        {
            get
            {
                // Request initialization.
                Initialize();
                return _url;
            }
        }

        public string Username
        {
            get
            {
                // Request initialization.
                Initialize();
                return _username;
            }
        }

        public bool Enabled
        {
            get
            {
                // Request initialization.
                Initialize();
                return _enabled;
            }
        }

        public string Version
        {
            get
            {
                // Request initialization.
                Initialize();
                return _version;
            }
        }

        public string Status
        {
            get
            {
                // Request initialization.
                Initialize();
                return _status;
            }
        }

        public string VShieldManagerHost
        {
            get
            {
                // Request initialization.
                Initialize();
                return _vShieldManagerHost;
            }
        }

        public bool Busy
        {
            get
            {
                // Request initialization.
                Initialize();
                return _busy;
            }
        }

        public string Uuid
        {
            get
            {
                // Request initialization.
                Initialize();
                return _uuid;
            }
        }

        #endregion Properties

        #region Static members

        internal static ApiTypeInfo ApiTypeInfo
        {
            get { return _apiTypeInfo; }
        }
        private static readonly ApiTypeInfo _apiTypeInfo;

        #endregion

        #region Private Fields

        private string _username;
        private string _url;
        private bool _enabled;
        private string _version;
        private string _status;
        private string _vShieldManagerHost;
        private bool _busy;
        private string _uuid;

        private VimServer _extensionData;
	#endregion Private Fields
    }
}
