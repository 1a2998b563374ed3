/*
 * A placeholder for a vApp network built on DefaultCIObjectValue. It adds the vApp network and
 * extension-data members, and each one throws NotImplementedException when read.
 */
namespace EvteTo.VimAutomation.Cloud.Util10
{
    using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using System.Net;

    public class DefaultCIVAppNetworkValue : DefaultCIObjectValue, CIVAppNetworkInterop
    {
        /// <summary>
        /// The new modifier hides the base fields, so this Instance is typed as
        /// DefaultCIVAppNetworkValue while DefaultCIObjectValue.Instance still holds the plain base
        /// placeholder. ArrayInstance wraps a separate object, not Instance.
        /// </summary>
        public new static readonly DefaultCIVAppNetworkValue Instance = new DefaultCIVAppNetworkValue();
        public new static readonly DefaultCIVAppNetworkValue[] ArrayInstance = { new DefaultCIVAppNetworkValue() };

        protected DefaultCIVAppNetworkValue() : base() {}

        /// <summary>
        /// Explicit implementations like this one can be reached only through a reference typed as
        /// the interface, not through a variable of this class.
        /// </summary>
        object CIExtensionData.ExtensionData
        {
            get { throw new System.NotImplementedException(); }
        }

        IPAddress CIVAppNetwork.Gateway
        {
            get { throw new System.NotImplementedException(); }
        }

        IPAddress CIVAppNetwork.PrimaryDns
        {
            get { throw new System.NotImplementedException(); }
        }

        IPAddress CIVAppNetwork.SecondaryDns
        {
            get { throw new System.NotImplementedException(); }
        }

        IPAddress CIVAppNetwork.Netmask
        {
            get { throw new System.NotImplementedException(); }
        }

        string CIVAppNetwork.DnsSuffix
        {
            get { throw new System.NotImplementedException(); }
        }

        EvteTo.VimAutomation.Cloud.Types.V1.IPRangeList CIVAppNetwork.StaticIPPool
        {
            get { throw new System.NotImplementedException(); }
        }

        Types.V1.CIVAppNetworkConnectionType CIVAppNetwork.ConnectionType
        {
            get { throw new System.NotImplementedException(); }
        }

        bool CIVAppNetwork.NatEnabled
        {
            get { throw new System.NotImplementedException(); }
        }

        bool CIVAppNetwork.FirewallEnabled
        {
            get { throw new System.NotImplementedException(); }
        }

        Types.V1.OrgNetwork CIVAppNetwork.ParentOrgNetwork
        {
            get { throw new System.NotImplementedException(); }
        }

        Types.V1.CIVApp CIVAppNetwork.VApp
        {
            get { throw new System.NotImplementedException(); }
        }

        public Types.V1.OrgVdcNetwork ParentOrgVdcNetwork
        {
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The base class implements Description explicitly, but here it is public, so reading it
        /// through a DefaultCIVAppNetworkValue variable also throws.
        /// </summary>
        public string Description
        {
            get { throw new System.NotImplementedException(); }
        }

        public string Href
        {
            get { throw new System.NotImplementedException(); }
        }
    }
}
