using System;
using System.Linq;
using System.Net;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Contains helper methods for working with the view API representation
    /// of vApp networks.
    /// </summary>
    internal class VAppNetworkViewHelper
    {
        private CIClientImpl Client { get; set; }

        public VAppNetworkViewHelper(CIClientImpl client)
        {
            Client = client;
        }

        /// <summary>
        /// Retrieves the network configuration for the CIVAppNetwork's parent vApp.
        /// </summary>
        public NetworkConfigSection GetVAppNetworkConfigSection(CIVAppNetworkInterop vAppNetwork)
        {
            // get the vApp view from the vApp href
            var vAppView = new VApp(
                ((CIVAppNetwork)vAppNetwork).VApp.Href,
                Client.ConnectivityService.ViewClient);

            // get the network config section from the vApp
            try
            {
                // Any failure is rethrown as a converted cloud exception tied to this connection.
                return vAppView.GetNetworkConfigSection();
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkViewHelper_GetVAppNetworkConfigSection_GetNetworkConfigSectionCIError", Client.ConnectionId);
            }
        }

        /// <summary>
        /// Retrieves a view API VAppNetworkConfiguration for a particular CIVAppNetwork.
        /// </summary>
        public VAppNetworkConfiguration LocateVAppNetworkConfigurationForNetwork(NetworkConfigSection section, CIVAppNetworkInterop network)
        {
            // Throws instead of returning null, so callers can dereference the result directly.
            return section.NetworkConfig[LocateVAppNetworkConfigurationIndexForNetwork(section, network)];
        }

        /// <summary>
        /// Matches on name only and takes the first match; a match whose data differs from the
        /// network object throws a stale-object error, so updates apply only to data the caller
        /// last read.
        /// </summary>
        public int LocateVAppNetworkConfigurationIndexForNetwork(NetworkConfigSection section, CIVAppNetworkInterop network)
        {
            var index = -1;
            if (section.NetworkConfig != null)
            {
                for (int i = 0; i < section.NetworkConfig.Length; i++)
                {
                    // compare network name
                    if (section.NetworkConfig[i].NetworkName == network.Name)
                    {
                        // If a configuration exists for the network, but the configuration of the target
                        //  network differs, there is a stale-object condition.
                        //  We should be updating after a Get, so assert that the data in the network matches
                        //    the configuration.
                        if (NetworkConfigurationsDiffer(network, section.NetworkConfig[i]))
                        {
                            throw new StaleObjectExceptionImpl(
                                "Cloud_VAppNetworkServiceImpl_LocateVAppNetworkConfigurationForNetwork_StaleNetworkObject",
                                network, Client.ConnectionId);
                        }
                        index = i;
                        break;
                    }
                }
            }
            // Reached both when no config has the name and when NetworkConfig is null.
            if (index == -1)
            {
                throw new VAppNetworkNotFoundException(
                    "Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkBasicSettings_VAppNetworkNotFound",
                    string.Format(
                        Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkBasicSettings_VAppNetworkNotFound,
                        network.Name), network, Client.ConnectionId);
            }
            return index;
        }

        /// <summary>
        /// Compares the configuration with the network parent network, IP scope data.
        /// Returns as soon as one of these values differs.
        /// </summary>
        /// <returns>True if configuration differs the network.</returns>
        private bool NetworkConfigurationsDiffer(CIVAppNetworkInterop network, VAppNetworkConfiguration configuration)
        {
            // Parent network
            String configurationParentOrgNetworkId = configuration.Configuration.ParentNetwork == null ? null
                : IdUtil.GetIdFromUrl(configuration.Configuration.ParentNetwork.Href,
                    CIVAppNetworkImpl.ApiTypeInfo.IdTypeName);
            // The two ids are compared with string equality, so the id extracted from the href
            // must use the same format as the network's own Id.
            String networkParentOrgNetworkId = network.ParentOrgVdcNetwork == null ? null : network.ParentOrgVdcNetwork.Id;

            // IpScope
            IpScope ipScope = Client.VAppNetworkService.GetIpScopeFromNetworkConfig(configuration);

            // Address strings are parsed first, so different spellings of one address, such as an
            // IPv6 address with and without zero compression, count as equal.
            if (configurationParentOrgNetworkId != networkParentOrgNetworkId) return true;
            // Compared as IP Address objects to normalize.
            if (!Equals(ParseIpAddress(ipScope.Dns1), network.PrimaryDns)) return true;
            if (!Equals(ParseIpAddress(ipScope.Dns2), network.SecondaryDns)) return true;
            if (!Equals(ParseIpAddress(ipScope.Gateway), network.Gateway)) return true;
            if (!Equals(ParseIpAddress(ipScope.Netmask), network.Netmask)) return true;

            // Static IP Pool ranges
            IpRange[] rangeListView = ipScope.IpRanges == null ? null : ipScope.IpRanges.IpRange;
            return IpRangesDiffer(rangeListView, network.StaticIPPool);
        }

        /// <summary>
        /// Determines if the IPRangeList in the view API is the same as the one in the cmdlet API.
        /// </summary>
        /// <param name="ipRangeListView">Network IP ranges from view api to compare.</param>
        /// <param name="ipRangeListCmdlet">Network IP ranges from Cmdlet API to compare.</param>
        /// <returns>True if views differ, false otherwise. If one is null and one is non-null, returns true.</returns>
        private bool IpRangesDiffer(IpRange[] ipRangeListView, IPRangeList ipRangeListCmdlet)
        {
            // If they are both null, or one is an empty array and the other is null, they're the same.
            if (ipRangeListView == null || ipRangeListCmdlet == null)
            {
                // Null and empty are treated as equal; for example, a null view and a count of 0
                // gives false, while a null view and a count of 2 gives true.
                return ((ipRangeListView != null && ipRangeListView.Length != 0)
                    || (ipRangeListCmdlet != null && ipRangeListCmdlet.Count > 0));
            }

            // So the views are different if they're different lengths or an item in the list
            // is different.

            if (ipRangeListView.Length != ipRangeListCmdlet.Count) return true;

            bool differ = false;
            // Compared by position, so the same ranges in a different order count as a difference.
            for (int i = 0; i < ipRangeListView.Length; i++)
            {
                // IP Address strings may be formatted differently
                if (!Equals(ParseIpAddress(ipRangeListView[i].StartAddress), ipRangeListCmdlet[i].FirstAddress)
                    || !Equals(ParseIpAddress(ipRangeListView[i].EndAddress), ipRangeListCmdlet[i].LastAddress))
                {
                    differ = true;
                    break;
                }
            }
            return differ;
        }

        /// <summary>
        /// An unparsable string is reported as a non-terminating error and read as null, so it
        /// compares equal only to a null address on the network.
        /// </summary>
        private IPAddress ParseIpAddress(string str)
        {
            IPAddress address = null;
            if (!String.IsNullOrEmpty(str))
            {
                try
                {
                    address = IPAddress.Parse(str);
                }
                catch (FormatException fe)
                {
                    var ex = new VimException(null, ErrorCategory.InvalidArgument, fe.Message, VimExceptionSeverity.Error, str, fe, null, null);
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                }
            }
            return address;
        }
    }
}
