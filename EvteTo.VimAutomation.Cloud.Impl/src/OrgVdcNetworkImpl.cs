/*
 * Represents an organization vDC network whose settings (gateway, DNS servers, netmask, DNS
 * suffix, static IP pool, network type, owning vDC and raw view data) are either passed in full to
 * the constructor or fetched later by id. Each public property getter and each conversion method
 * first calls Initialize, which, while IsInitialized is false, looks the network up through the
 * client's OrgVdcNetworkService and copies the fetched object's fields into this one. The
 * conversion methods turn the vCloud extension section of the raw view data into vSphere object
 * references and resolve them to standard or distributed port groups through the client's
 * VIObjectInteropService.
 */
using System.Collections.Generic;
using System.Net;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Cloud.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// The foundation for an OrgVdcNetwork.
    /// </summary>
    internal class OrgVdcNetworkImpl : CIObjectImpl,
        EvteTo.VimAutomation.Cloud.Types.V1.OrgVdcNetwork, OrgVdcNetworkInterop
    {
        private IPAddress _defaultGateway;

        private IPAddress _primaryDns;

        private IPAddress _secondaryDns;

        private string _netmask;

        private string _dnsSuffix;

        private OrgVdcImpl _orgVdc;

        private EvteTo.VimAutomation.Cloud.Views.OrgVdcNetwork _extensionData;

        private OrgNetworkType _networkType;

        private IPRangeList _staticIPPool;

        /// <summary>
        /// Pairs this type with the network URN prefix; the property below is marked new, so it
        /// hides the base class's ApiTypeInfo when accessed through this type.
        /// </summary>
        private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(
            typeof(OrgVdcNetworkImpl), "urn:vcloud:network"
        );

        /// <summary>
        /// Gets the API type info of the object.
        /// </summary>
        internal new static ApiTypeInfo ApiTypeInfo { get { return _apiTypeInfo; } }

        /// <summary>
        /// Creates a new instance of the object.
        /// </summary>
        /// <param name="id">The id of the object. Its full id has to be available now.</param>
        /// <param name="name">The name of the object.</param>
        /// <param name="client">The client.</param>
        public OrgVdcNetworkImpl(string id, string name, CIClient client) :
            base(id, name, null, "OrgVdcNetwork", null, null, client)
        {
            // Only the id, name and client are known here, so marking the object uninitialized
            // makes the first property read fetch the rest by id.
            IsInitialized = false;
        }

        public OrgVdcNetworkImpl(
            string id,
            string name,
            string description,
            string href,
            string type,
            IPAddress defaultGateway,
            IPAddress primaryDns,
            IPAddress secondaryDns,
            string netMask,
            string dnsSuffix,
            OrgVdcImpl organizationVdc,
            OrgNetworkType networkType,
            CIClient client,
            IPRangeList staticIPPool,
            EvteTo.VimAutomation.Cloud.Views.OrgVdcNetwork extensionData)
            : base(id, name, description, "OrgVdcNetwork", href, type, client)
        {
            _extensionData = extensionData;

            _orgVdc = organizationVdc;

            _dnsSuffix = dnsSuffix;

            _netmask = netMask;

            _secondaryDns = secondaryDns;

            _primaryDns = primaryDns;

            _defaultGateway = defaultGateway;

            _networkType = networkType;

            _staticIPPool = staticIPPool;
        }

        #region Methods

        /// <summary>
        /// Fetches the network by Id and adopts its data only when the service yields exactly one
        /// item that is an OrgVdcNetworkImpl. Zero items, several items or another type leave
        /// IsInitialized false, so the next property read queries again, and until then the getters
        /// return whatever the fields already hold.
        /// </summary>
        protected override void Initialize()
        {
            if (IsInitialized)
            {
                return;
            }

            OrgVdcNetworkImpl value = null;
            // The service result is collected into an array so its length can be checked before
            // any item is used.
            OrgVdcNetworkInterop[] networks = CommonUtil.CollectStreamToArray<OrgVdcNetworkInterop>(
                CIClient.OrgVdcNetworkService.GetOrgVdcNetwork(new string[] { Id }));
            if (networks != null && networks.Length == 1)
            {
                value = networks[0] as OrgVdcNetworkImpl;
            }

            if (value != null)
            {
                Initialize(value);

                IsInitialized = true;
            }
        }

        /// <summary>
        /// Common data is taken first through the base class, then this type's own fields through
        /// CopyData.
        /// </summary>
        protected void Initialize(OrgVdcNetworkImpl value)
        {
            base.Initialize((CIObjectImpl)value);

            CopyData(value);
        }

        /// <summary>
        /// Copies references, not clones, so this object and the fetched one share the same
        /// IPAddress, view and pool instances.
        /// </summary>
        private void CopyData(OrgVdcNetworkImpl value)
        {
            _defaultGateway = value._defaultGateway;
            _primaryDns = value._primaryDns;
            _secondaryDns = value._secondaryDns;
            _netmask = value._netmask;
            _dnsSuffix = value._dnsSuffix;
            _orgVdc = value._orgVdc;
            _extensionData = value._extensionData;
            _networkType = value._networkType;
            _staticIPPool = value._staticIPPool;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Href is overridden so that reading it also triggers the lazy fetch; the setter writes
        /// straight to the base without fetching.
        /// </summary>
        public override string Href
        {
            get
            {
                Initialize();
                return base.Href;
            }

            internal set
            {
                base.Href = value;
            }
        }

        public object ExtensionData
        {
            get
            {
                Initialize();
                return _extensionData;
            }
        }

        public IPAddress DefaultGateway
        {
            get
            {
                Initialize();
                return _defaultGateway;
            }
        }

        public IPAddress PrimaryDns
        {
            get
            {
                Initialize();
                return _primaryDns;
            }
        }

        public IPAddress SecondaryDns
        {
            get
            {
                Initialize();
                return _secondaryDns;
            }
        }

        public string Netmask
        {
            get
            {
                Initialize();
                return _netmask;
            }
        }

        public string DnsSuffix
        {
            get
            {
                Initialize();
                return _dnsSuffix;
            }
        }

        public IPRangeList StaticIPPool
        {
            get
            {
                Initialize();
                return _staticIPPool;
            }
        }

        public OrgVdc OrgVdc
        {
            get
            {
                Initialize();
                return _orgVdc;
            }
        }

        public OrgNetworkType NetworkType
        {
            get
            {
                Initialize();
                return _networkType;
            }
        }

        #endregion

        #region Conversion methods

        public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
        {
            Initialize();
            // _extensionData is set by the constructor or by Initialize; if it is still null an
            // empty list is returned.
            if (_extensionData != null && _extensionData.VCloudExtension != null)
            {
                // The extension section is resolved to vSphere object references with the
                // connectivity service's view client, and those references are then looked up as
                // virtual port groups.
                IList<VimObjectRef> vimObjectRefs = VCloudExtensionUtil.GetVimObjectRef(_extensionData.VCloudExtension, CIClient.ConnectivityService.ViewClient);
                return CIClient.VIObjectInteropService.GetVirtualPortGroup(vimObjectRefs);
            }
            else
            {
                return new List<VirtualPortGroupBase>();
            }
        }

        /// <summary>
        /// Follows the same path as ToVirtualPortGroup, but the references are resolved as
        /// distributed port groups; without extension data the result is an empty list rather than
        /// null.
        /// </summary>
        public IEnumerable<VDPortgroupInterop> ToVDPortgroup()
        {
            Initialize();
            if (_extensionData != null && _extensionData.VCloudExtension != null)
            {
                IList<VimObjectRef> vimObjectRef = VCloudExtensionUtil.GetVimObjectRef(_extensionData.VCloudExtension, CIClient.ConnectivityService.ViewClient);
                return CIClient.VIObjectInteropService.GetVDPortgroup(vimObjectRef);
            }
            else
            {
                return new List<VDPortgroupInterop>();
            }
        }

        #endregion

    }
}
