/*
 * Represents one network of a vApp and loads its settings from the server lazily. The full
 * constructor receives every setting and marks the object initialized. The id-and-name constructor
 * leaves it uninitialized. Every property getter calls Initialize first. On the first read of an
 * uninitialized object, Initialize looks the network up by Id through the vApp network service and
 * copies the fetched object's fields into this one. After a successful copy, later reads return
 * the cached fields with no further server calls. If the lookup does not yield exactly one
 * CIVAppNetworkImpl, the object stays uninitialized and the next property read tries again.
 */
using System;
using System.Net;
using System.Linq;

using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using Impl = EvteTo.VimAutomation.Cloud.Impl;
using OrgNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgNetwork;
using OrgVdcNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgVdcNetwork;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    class CIVAppNetworkImpl : CIObjectImpl, CIVAppNetworkInterop
    {
        #region Members

        /// <summary>
        /// The network settings below are set by the full constructor or copied in by CopyData. On
        /// a partially constructed instance they keep their defaults (null or false) until
        /// Initialize succeeds.
        /// </summary>
        private IPAddress _gateway;
        private IPAddress _primaryDns;
        private IPAddress _secondaryDns;
        private IPAddress _netmask;
        private string _dnsSuffix;
        private OrgNetworkImpl _parentOrgNetwork;
        private OrgVdcNetworkImpl _parentOrgVdcNetwork;
        private CIVAppImpl _vapp;
        private CIVAppNetworkConnectionType _connectionType;
        private bool _natEnabled;
        private bool _firewallEnabled;
        private IPRangeList _staticIPPool;
        /// <summary>
        /// The raw VAppNetwork view from the API, exposed untyped through ExtensionData.
        /// </summary>
        private VAppNetwork _extensionData;

        #endregion Members

        #region Static members

        internal static ApiTypeInfo ApiTypeInfo
        {
            get { return _apiTypeInfo; }
        }
        /// <summary>
        /// Assigned once in the static constructor, pairing this type with the "urn:vcloud:network"
        /// id type name.
        /// </summary>
        private static readonly ApiTypeInfo _apiTypeInfo;

        #endregion Static members

        #region Constructors

        static CIVAppNetworkImpl()
        {
            _apiTypeInfo = new ApiTypeInfo(typeof(CIVAppNetworkImpl), "urn:vcloud:network");
        }

        /// <summary>
        /// Takes every setting at once and passes "CIVAppNetwork" to the base as the distinguished
        /// name key. The parameter firewalEnabled is stored in _firewallEnabled.
        /// </summary>
        public CIVAppNetworkImpl(string id, string name, string description, string href, string type, 
                                    IPAddress gateway, IPAddress primaryDns, IPAddress secondaryDns, IPAddress netmask, 
                                    string dnsSuffix, IPRangeList staticIPPool, CIVAppNetworkConnectionType connectionType, 
                                    bool firewalEnabled, bool natEnabled, OrgNetworkImpl parentOrgNetwork, 
                                    OrgVdcNetworkImpl parentOrgVdcNetwork, CIVAppImpl vapp, VAppNetwork extensionData, CIClient client) 
            : base(id, name, description, "CIVAppNetwork", href, type, client)
        {
            this._netmask = netmask;
            this._dnsSuffix = dnsSuffix;
            this._secondaryDns = secondaryDns;
            this._primaryDns = primaryDns;
            this._gateway = gateway;
            this._staticIPPool = staticIPPool;
            this._natEnabled = natEnabled;
            this._firewallEnabled = firewalEnabled;
            this._connectionType = connectionType;
            this._vapp = vapp;
            this._parentOrgNetwork = parentOrgNetwork;
            this._parentOrgVdcNetwork = parentOrgVdcNetwork;
            this._extensionData = extensionData;
            
            // Marking the object initialized makes every later Initialize call return at once, so
            // a fully constructed network never contacts the server.
            IsInitialized = true;
        }

        /// <summary>
        /// Description, href and type go to the base as null. IsInitialized is false, so the first
        /// property read fetches the rest from the server by Id.
        /// </summary>
        public CIVAppNetworkImpl(string id, string name, CIClient client)
            : base(id, name, null, "CIVAppNetwork", null, null, client)
        {
            IsInitialized = false;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Href is overridden so that reading it first fills in the href that the partial
        /// constructor left null. Initialize looks the network up by Id rather than Href, so
        /// reading Href here does not recurse.
        /// </summary>
        public override string Href
        {
            get
            {
                // Request initialization.
                Initialize();
                return base.Href;
            }

            // The setter writes straight to the base without triggering initialization.
            internal set
            {
                base.Href = value;
            }
        }

        public IPAddress Gateway
        {
            get
            {
                // Request initialization.
                Initialize();
                return _gateway;
            }
        }

        public IPAddress PrimaryDns
        {
            get
            {
                // Request initialization.
                Initialize();
                return _primaryDns;
            }
        }

        public IPAddress SecondaryDns
        {
            get
            {
                // Request initialization.
                Initialize();
                return _secondaryDns;
            }
        }

        public IPAddress Netmask
        {
            get
            {
                // Request initialization.
                Initialize();
                return _netmask;
            }
        }

        public string DnsSuffix
        {
            get
            {
                // Request initialization.
                Initialize();
                return _dnsSuffix;
            }
        }

        public CIVAppNetworkConnectionType ConnectionType
        {
            get
            {
                // Request initialization.
                Initialize();
                return _connectionType;
            }
        }

        public bool NatEnabled
        {
            get
            {
                // Request initialization.
                Initialize();
                return _natEnabled;
            }
        }

        public bool FirewallEnabled
        {
            get
            {
                // Request initialization.
                Initialize();
                return _firewallEnabled;
            }
        }

        [Obsolete("ParentOrgNetwork property is deprecated and will be removed in a future release. Use ParentOrgVdcNetwork instead")]
        public OrgNetwork ParentOrgNetwork
        {
            // Initialization runs before the warning. The obsolete warning is then written on
            // every read, not only the first.
            get
            {
                // Request initialization.
                Initialize();

                // Warn about depreciation.
                Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Resources.Strings.CloudImpl_CIVAppNetworkImpl_ParentOrgNetwork_Obsolete, true);
                return _parentOrgNetwork;
            }
        }

        public OrgVdcNetwork ParentOrgVdcNetwork
        {
            get
            {
                // Request initialization.
                Initialize();
                return _parentOrgVdcNetwork;
            }
        }

        public CIVApp VApp
        {
            get
            {
                // Request initialization.
                Initialize();
                return _vapp;
            }
        }

        public IPRangeList StaticIPPool
        {
            get
            {
                // Request initialization.
                Initialize();
                return _staticIPPool;
            }
        }

        /// <summary>
        /// Typed as object, so callers must cast it to VAppNetwork themselves.
        /// </summary>
        public Object ExtensionData
        {
            get
            {
                // Request initialization.
                Initialize();
                return _extensionData;
            }
        }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Initialize this object from the server.
        /// </summary>
        protected override void Initialize()
        {
            // Check if we're already initialized.
            if (IsInitialized)
            {
                // Already initialized, either by the full constructor or by an earlier successful
                // fetch, so there is nothing to do.
                return;
            }

            CIVAppNetworkImpl civAppNetworkImpl = null;

            // Queries the service with a one-element id array and collects the streamed results
            // into an array.
            CIVAppNetworkInterop[] networks = CommonUtil.CollectStreamToArray<CIVAppNetworkInterop>(CIClient.VAppNetworkService.GetVAppNetwork(new[] { Id }));
            // Only a single match is accepted; zero or several results leave civAppNetworkImpl
            // null.
            if (networks != null && networks.Length == 1)
            {
                // The as-cast means a result of another implementation type also yields null.
                civAppNetworkImpl = networks[0] as CIVAppNetworkImpl;
            }

            // On failure nothing is thrown and IsInitialized stays false. Each later getter
            // repeats the query and meanwhile returns the default field values.
            if (civAppNetworkImpl != null)
            {
                // The data is copied before the flag is set, so the object counts as initialized
                // only once its fields hold the fetched values.
                Initialize(civAppNetworkImpl);
                IsInitialized = true;
            }
        }

        /// <summary>
        /// Copy 'value' into the current object.
        /// </summary>
        /// <param name="value">vAppNetwork object to be used in this object.</param>
        protected void Initialize(CIVAppNetworkImpl value)
        {
            // Passes the same fetched object to the base overload before copying the fields this
            // class declares.
            base.Initialize(value);

            CopyData(value);
        }

        /// <summary>
        /// Copy 'value' into the current object
        /// </summary>
        /// <param name="value">vAppNetwork object to be used in this object.</param>
        private void CopyData(CIVAppNetworkImpl value)
        {
            // These assignments copy references, so the IPAddress instances and the extension data
            // view are shared with the fetched object rather than cloned.
            _gateway = value._gateway;
            _primaryDns = value._primaryDns;
            _secondaryDns = value._secondaryDns;
            _netmask = value._netmask;
            _dnsSuffix = value._dnsSuffix;
            _parentOrgNetwork = value._parentOrgNetwork;
            _parentOrgVdcNetwork = value._parentOrgVdcNetwork;
            _staticIPPool = value._staticIPPool;
            _connectionType = value._connectionType;
            _firewallEnabled = value._firewallEnabled;
            _natEnabled = value._natEnabled;
            _connectionType = value._connectionType;
            _vapp = value._vapp;
            _extensionData = value._extensionData;
        }

        #endregion Initialization
    }
}
