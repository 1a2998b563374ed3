/*
 * Represents a cloud organization network whose details arrive in one of three states and are
 * filled in lazily. An object built from only an id is loaded through the network service by Id.
 * One built with its addresses, organization, pools and type but no extension data is completed by
 * fetching the network's extension data by Href and Type and deriving the DNS suffix and static IP
 * pool from its IP scope. Either path produces a complete OrgNetworkImpl whose fields are copied
 * into this one. The _isPartiallyInitialized flag lets the address, organization, pool and type
 * getters skip the fetch once those fields are known, while ExtensionData, DnsSuffix and
 * StaticIPPool always call Initialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;

using SdkCommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Defines methods for Organization Network
    /// </summary>
    internal class OrgNetworkImpl : CIObjectImpl,
                                    EvteTo.VimAutomation.Cloud.Interop.V1.OrgNetworkInterop,
                                    EvteTo.VimAutomation.Cloud.Types.V1.OrgNetwork,
                                    EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject.VirtualPortGroupRelatedObject,
                                    EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject.VDPortgroupRelatedObject
    {
        /// <summary>
        /// Addresses, netmask and DNS suffix as supplied by a constructor or copied from a loaded
        /// object; they stay null for an id-only object until it is loaded.
        /// </summary>
        private IPAddress _gateway;
        private IPAddress _primaryDns;
        private IPAddress _secondaryDns;
        private String _netmask;
        private String _dnsSuffix;

        /// <summary>
        /// Related objects held as implementation types; the public getters hand them out through
        /// their interface types.
        /// </summary>
        private OrgImpl _organization;
        private ExternalNetworkImpl _externalNetwork;
        /// <summary>
        /// Raw network view; its Configuration yields the IP scope and its VCloudExtension the
        /// vSphere references.
        /// </summary>
        private Network _extensionData;
        private NetworkPoolImpl _networkPool;
        private EvteTo.VimAutomation.Cloud.Types.V1.OrgNetworkType _networkType;
        /// <summary>
        /// Set only by the full constructor or by CopyData; the partial constructor leaves it null
        /// until Initialize runs.
        /// </summary>
        private IPRangeList _staticIPPool;

        private static readonly ApiTypeInfo _apiTypeInfo = new ApiTypeInfo(typeof(OrgNetworkImpl), "urn:vcloud:network");
        internal static ApiTypeInfo ApiTypeInfo { [System.Diagnostics.DebuggerStepThrough] get { return _apiTypeInfo; } }

        #region Constructors

        /// <summary>
        /// uninitialized constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public OrgNetworkImpl(string id, string name, EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client)
            : base(id, name, null, "OrgNetwork", null, null, client)
        {
            // With both flags false, every getter goes through Initialize, which then takes the
            // service lookup by Id.
            IsInitialized = false;
            _isPartiallyInitialized = false;
        }

        /// <summary>
        /// Constructor for partially initialized object
        /// before end user api.
        /// </summary>
        /// <param name="name">Name of the object</param>
        /// <param name="href"></param>
        /// <param name="type"></param>
        /// <param name="gateway"> </param>
        /// <param name="primaryDns"> </param>
        /// <param name="secondaryDns"> </param>
        /// <param name="netMask"> </param>
        /// <param name="organization"> </param>
        /// <param name="externalNetwork"></param>
        public OrgNetworkImpl(string id, string name,
                              string href, string type,
                              IPAddress gateway,
                              IPAddress primaryDns,
                              IPAddress secondaryDns,
                              string netMask,
                              OrgImpl organization,
                              ExternalNetworkImpl externalNetwork,
                              NetworkPoolImpl networkPool,
                              EvteTo.VimAutomation.Cloud.Types.V1.OrgNetworkType networkType,
                              EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client)
            : base(id, name, null, "OrgNetwork", href, type, client)
        {
            _networkPool = networkPool;
            _externalNetwork = externalNetwork;
            _organization = organization;
            _netmask = netMask;
            _secondaryDns = secondaryDns;
            _primaryDns = primaryDns;
            _gateway = gateway;
            _networkType = networkType;
            // IsInitialized stays false so ExtensionData, DnsSuffix and StaticIPPool still load,
            // while the true partial flag lets the other getters return the values given here
            // without a fetch.
            IsInitialized = false;
            _isPartiallyInitialized = true;
        }

        /// <summary>
        /// fully iniatialed class
        /// </summary>
        /// <param name="primaryDns"> </param>
        /// <param name="secondaryDns"> </param>
        /// <param name="netMask"> </param>
        /// <param name="dnsSuffix"> </param>
        /// <param name="href"></param>
        /// <param name="type"> </param>
        /// <param name="organization"> </param>
        /// <param name="externalNetwork"></param>
        /// <param name="networkPool"> </param>
        /// <param name="extensionData"> </param>
        public OrgNetworkImpl(string id, string name,
                              string description,
                              string href, string type,
                              IPAddress gateway,
                              IPAddress primaryDns,
                              IPAddress secondaryDns,
                              string netMask,
                              string dnsSuffix,
                              OrgImpl organization,
                              ExternalNetworkImpl externalNetwork,
                              EvteTo.VimAutomation.Cloud.Interop.V1.CIClient client,
                              NetworkPoolImpl networkPool,
                              EvteTo.VimAutomation.Cloud.Types.V1.OrgNetworkType networkType,
                              IPRangeList staticIPPool,
                              Network extensionData)
            : base(id, name, description, "OrgNetwork", href, type, client)
        {
            // Neither flag is set here, so _isPartiallyInitialized keeps the bool default of false
            // and IsInitialized keeps whatever the base constructor leaves.
            _networkPool = networkPool;
            _extensionData = extensionData;
            _externalNetwork = externalNetwork;
            _organization = organization;
            _dnsSuffix = dnsSuffix;
            _netmask = netMask;
            _secondaryDns = secondaryDns;
            _primaryDns = primaryDns;
            _gateway = gateway;
            _networkType = networkType;
            _staticIPPool = staticIPPool;
        }
        #endregion

        #region Name Init Methods
        protected override void Initialize()
        {
            if (IsInitialized)
                return;

            // Stays null unless a complete network is found; in that case nothing below changes
            // state, and the next access tries again.
            OrgNetworkImpl result = null;

            // The flow comes partially from the ToOrgNetwork
            if (_isPartiallyInitialized) 
            {
                // Href is read through its getter; with the partial flag already true, it returns
                // the base value without calling back into Initialize.
                _extensionData = CIClient.OrganizationNetworkService.GetExtensionData(this.Href, this.Type);
                if (_extensionData != null)
                {
                    // The IP scope in the network configuration supplies the DNS suffix and,
                    // through GetStaticIPPool, the static IP ranges; the addresses, organization,
                    // pools and type are carried over from this object.
                    IpScope ipScope = CIClient.VAppNetworkService.GetIpScopeFromNetworkConfig(_extensionData.Configuration);
                    result = new OrgNetworkImpl(Id, Name,
                                                _extensionData.Description,
                                                Href, Type,
                                                _gateway,
                                                _primaryDns,
                                                _secondaryDns,
                                                _netmask,
                                                ipScope.DnsSuffix,
                                                _organization,
                                                _externalNetwork,
                                                CIClient,
                                                _networkPool,
                                                _networkType,
                                                Service.OrganizationNetworkServiceImpl.GetStaticIPPool(ipScope.IpRanges),
                                                _extensionData);
                }
            }
            else //The flow comes from the service
            {
                OrgNetworkInterop[] orgNetwork = SdkCommonUtil.CollectStreamToArray<OrgNetworkInterop>(CIClient.OrganizationNetworkService.GetCloudOrganizationNetwork(new[] { this.Id }));
                if(orgNetwork != null)
                {
                    // Zero matches, several matches, or a match that is not an OrgNetworkImpl all
                    // leave result null and the object unloaded.
                    if (orgNetwork.Length == 1)
                    {
                        result = orgNetwork[0] as OrgNetworkImpl;
                    }
                }
            }

            // Initialize partially
            if(result != null)
            {
                // Copies the base fields and every local field from result; afterwards both flags
                // are true, so later Initialize calls return at once and every getter reads the
                // stored values.
                Initialize(result);
                _isPartiallyInitialized = true;
                IsInitialized = true;
            }
        }

        protected void Initialize(OrgNetworkImpl value)
        {
            base.Initialize(value);
            CopyData(value);
        }

        /// <summary>
        /// Copies the loaded values, including the network type, from the given object.
        /// </summary>
        private void CopyData(OrgNetworkImpl value)
        {
            _gateway = value._gateway;
            _primaryDns = value._primaryDns;
            _secondaryDns = value._secondaryDns;
            _netmask = value._netmask;
            _dnsSuffix = value._dnsSuffix;
            _organization = value._organization;
            _externalNetwork = value._externalNetwork;
            _networkPool = value._networkPool;
            _extensionData = value._extensionData;
            _staticIPPool = value._staticIPPool;
            _networkType = value._networkType;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// With the partial flag set, the stored Href is returned without a fetch; the partial path
        /// of Initialize depends on this to read Href.
        /// </summary>
        public override string Href
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return base.Href;
            }
            internal set
            {
                base.Href = value;
            }
        }

        /// <summary>
        /// Always calls Initialize, which returns early once IsInitialized is true; after a failed
        /// lookup this can still return null.
        /// </summary>
        public object ExtensionData
        {
            get
            {
                Initialize();
                return _extensionData;
            }
        }

        /// <summary>
        /// Like the other getters guarded by the partial flag, this returns the constructor value
        /// without a fetch when the flag is set, and otherwise calls Initialize first.
        /// </summary>
        public IPAddress Gateway
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _gateway;
            }
        }

        public IPAddress PrimaryDns
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _primaryDns;
            }
        }

        public IPAddress SecondaryDns
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _secondaryDns;
            }
        }

        public string Netmask
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _netmask;
            }
        }

        /// <summary>
        /// Always calls Initialize because the suffix comes from the IP scope, which the partial
        /// constructor does not supply.
        /// </summary>
        public string DnsSuffix
        {
            get
            {
                Initialize();
                return _dnsSuffix;
            }
        }

        /// <summary>
        /// Built from the IP scope ranges during Initialize; null while the network has not been
        /// loaded.
        /// </summary>
        public IPRangeList StaticIPPool
        {
            get 
            {
                Initialize();
                return _staticIPPool;
            }
        }

        public EvteTo.VimAutomation.Cloud.Types.V1.Org Org
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _organization;
            }
        }

        public EvteTo.VimAutomation.Cloud.Types.V1.ExternalNetwork ExternalNetwork
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _externalNetwork;
            }
        }

        public EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool NetworkPool
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _networkPool;
            }
        }

        /// <summary>
        /// For an id-only object, the type becomes known only after the service lookup copies it
        /// in.
        /// </summary>
        public EvteTo.VimAutomation.Cloud.Types.V1.OrgNetworkType NetworkType
        {
            get
            {
                if (!_isPartiallyInitialized)
                    Initialize();
                return _networkType;
            }
        }
        #endregion

        #region Interfaces Methods

        public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
        {
            // After Initialize, _extensionData can still be null if the lookup failed, and an
            // empty list is then returned.
            Initialize();

            if(_extensionData != null && _extensionData.VCloudExtension != null)
            {
                // Turns the vCloud extension entries into vSphere object references using the
                // connectivity service's view client, then resolves those references to virtual
                // port groups.
                IList<VimObjectRef> extensionsRef = VCloudExtensionUtil.GetVimObjectRef(_extensionData.VCloudExtension, this.CIClient.ConnectivityService.ViewClient);
                return CIClient.VIObjectInteropService.GetVirtualPortGroup(extensionsRef);
            }
            return new List<VirtualPortGroupBase>();
        }

        /// <summary>
        /// Follows the same path as ToVirtualPortGroup but resolves the references to distributed
        /// port groups; an empty list is returned when no extension data is available.
        /// </summary>
        public IEnumerable<EvteTo.VimAutomation.Vds.Interop.V1.VDPortgroupInterop> ToVDPortgroup()
        {
            Initialize();

            if (_extensionData != null && _extensionData.VCloudExtension != null)
            {
                IList<VimObjectRef> extensionsRef = VCloudExtensionUtil.GetVimObjectRef(_extensionData.VCloudExtension, this.CIClient.ConnectivityService.ViewClient);
                return CIClient.VIObjectInteropService.GetVDPortgroup(extensionsRef);
            }
            return new List<VDPortgroupInterop>();
        }

        #endregion

       /// <summary>
       /// True once the addresses, netmask, organization, pools and network type are held locally;
       /// the guarded getters skip Initialize while it is set.
       /// </summary>
       bool _isPartiallyInitialized;
    }
}
