/*
 * A placeholder for an organization network built on DefaultCIObjectValue. Its network properties,
 * its extension data and both conversion methods to port groups throw NotImplementedException.
 */
namespace EvteTo.VimAutomation.Cloud.Util10
{
    using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
    using Vds = EvteTo.VimAutomation.Vds.Interop.V1;
    using ViCore = EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using EvteTo.VimAutomation.Vds.Types.V1;
    using System.Net;
    using System.Collections.Generic;

    public class DefaultOrgNetworkValue : DefaultCIObjectValue, OrgNetworkInterop
    {
        /// <summary>
        /// The new modifier hides the base fields, so these static fields are typed as
        /// DefaultOrgNetworkValue; ArrayInstance holds its own object, distinct from Instance.
        /// </summary>
        public new static readonly DefaultOrgNetworkValue Instance = new DefaultOrgNetworkValue();
        public new static readonly DefaultOrgNetworkValue[] ArrayInstance = { new DefaultOrgNetworkValue() };

        protected DefaultOrgNetworkValue() : base() {}

        object CIExtensionData.ExtensionData
        {
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Explicitly implemented, so it can be called only through the related-object interface;
        /// because it is not an iterator, it throws as soon as it is called rather than when the
        /// result is enumerated.
        /// </summary>
        IEnumerable<ViCore.Host.Networking.VirtualPortGroupBase> ViCore.RelatedObject.VirtualPortGroupRelatedObject.ToVirtualPortGroup()
        {
            throw new System.NotImplementedException();
        }

        IPAddress OrgNetwork.Gateway
        {
            get { throw new System.NotImplementedException(); }
        }

        IPAddress OrgNetwork.PrimaryDns
        {
            get { throw new System.NotImplementedException(); }
        }

        IPAddress OrgNetwork.SecondaryDns
        {
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Netmask is a string on the organization network interface, unlike the IPAddress used by
        /// the vApp network placeholder.
        /// </summary>
        string OrgNetwork.Netmask
        {
            get { throw new System.NotImplementedException(); }
        }

        string OrgNetwork.DnsSuffix
        {
            get { throw new System.NotImplementedException(); }
        }

        Org OrgNetwork.Org
        {
            get { throw new System.NotImplementedException(); }
        }

        ExternalNetwork OrgNetwork.ExternalNetwork
        {
            get { throw new System.NotImplementedException(); }
        }

        NetworkPool OrgNetwork.NetworkPool
        {
            get { throw new System.NotImplementedException(); }
        }

        OrgNetworkType OrgNetwork.NetworkType
        {
            get { throw new System.NotImplementedException(); }
        }

        EvteTo.VimAutomation.Cloud.Types.V1.IPRangeList OrgNetwork.StaticIPPool
        {
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Public, unlike the other members here; it also throws on the call itself rather than on
        /// enumeration, because it contains no yield.
        /// </summary>
        public IEnumerable<Vds.VDPortgroupInterop> ToVDPortgroup()
        {
            throw new System.NotImplementedException();
        }
    }
}
