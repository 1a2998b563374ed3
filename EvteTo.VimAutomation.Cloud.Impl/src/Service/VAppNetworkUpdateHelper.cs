/*
 * Edits the network settings of vApp networks on the cloud server and starts one server task per
 * network. The public list methods skip null entries and handle each network inside a
 * conflicting-task transaction keyed by its vApp's uid. They delegate to private single-network
 * overloads, report CIException failures through the error service, and yield only the tasks
 * actually created. Each overload reads the vApp's whole NetworkConfigSection through
 * VAppNetworkViewHelper, which rejects a network whose name is missing or whose server data no
 * longer matches the passed object. It then changes the matching configuration in place and hands
 * the section to ExecuteUpdateOnServer. The uplink path applies fence mode first, then firewall
 * and NAT through SetNetworkFeatures, then the parent network.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Types;
using IpRange = EvteTo.VimAutomation.Cloud.Views.IpRange;
using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using TaskInfo = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInfo;
using CommonUtil = EvteTo.VimAutomation.Cloud.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Contains logic related to updating a vApp network.
    /// </summary>
    internal partial class VAppNetworkUpdateHelper
    {
        /// <summary>
        /// Source of the task service, the vApp network service and the connection id used for
        /// every error raised here.
        /// </summary>
        private readonly CIClientImpl _client;

        public VAppNetworkUpdateHelper(CIClientImpl client)
        {
            _client = client;
        }

        /// <summary>
        /// An iterator, so no network is touched until the caller enumerates, and each network is
        /// updated only as the next task is requested. A null string or pool leaves that setting
        /// unchanged. For the DNS addresses, IPAddress.None means unchanged and null clears the
        /// value.
        /// </summary>
        public IEnumerable<TaskInterop> UpdateVAppNetworkBasicSettings(IList<CIVAppNetworkInterop> networkList,
                                                                  string description,
                                                                  string dnsSuffix,
                                                                  string name,
                                                                  IPAddress primaryDns,
                                                                  IPAddress secondaryDns,
                                                                  IPRangeList staticIpPool)
        {
            if (networkList == null)
            {
                yield break;
            }
            // Null entries are skipped without error, and an empty list yields no tasks.
            foreach (var network in networkList.Where(n => n != null))
            {
                CITaskInterop task = null;
                try
                {
                    // The transaction is keyed on the parent vApp's uid, so networks of the same
                    // vApp share one key.
                    using (var transaction = _client.TaskService.ConflictingTaskTracker.BeginTransaction(network.VApp.Uid))
                    {
                        task = UpdateVAppNetworkBasicSettings(network, description, dnsSuffix,
                            name, primaryDns, secondaryDns, staticIpPool);
                        // This is reached only when the update returned without throwing;
                        // otherwise the using block disposes the transaction without it.
                        transaction.Complete(task);
                    }
                }
                catch (CIException ex)
                {
                    // The failure is reported and the loop moves on to the next network with task
                    // still null, so nothing is yielded for this one. Exceptions of other types
                    // leave the iterator and end the enumeration.
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                }
                if(task != null)
                {
                    yield return task;
                }
            }
        }

        /// <summary>
        /// A null flag leaves that setting unchanged. parentNetwork has three meanings: a
        /// DefaultValue keeps the current parent, null disconnects the network, and any other
        /// network becomes the new parent.
        /// </summary>
        public IEnumerable<TaskInterop> UpdateVAppNetworkUplinkSettings(IList<CIVAppNetworkInterop> networkList,
                                                                   bool? fenced,
                                                                   bool? firewallEnabled,
                                                                   bool? natEnabled,
                                                                   OrgNetworkBaseInterop parentNetwork)
        {
            if (networkList == null)
            {
                yield break;
            }
            foreach (var network in networkList.Where(n => n != null))
            {
                CITaskInterop task = null;
                try
                {
                    using (var transaction = _client.TaskService.ConflictingTaskTracker.BeginTransaction(network.VApp.Uid))
                    {
                        task = UpdateVAppNetworkUplinkSettings(network,
                                                               fenced,
                                                               firewallEnabled,
                                                               natEnabled,
                                                               parentNetwork);
                        transaction.Complete(task);
                    }
                }
                catch (ConnectionMismatchException)
                {
                    // A connection mismatch ends the whole enumeration instead of being reported
                    // and skipped like other CIException errors.
                    throw;
                }
                catch (CIException ex)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                }
                if(task != null)
                {
                    yield return task;
                }
            }
        }  

        /// <summary>
        /// Reads the section, edits the located configuration and its IP scope in place, then
        /// submits the section. The new name is passed on so the result can be looked up again
        /// after a rename.
        /// </summary>
        private CITaskInterop UpdateVAppNetworkBasicSettings(CIVAppNetworkInterop network,
            string description, string dnsSuffix,
            string name, IPAddress primaryDns,
            IPAddress secondaryDns, IPRangeList staticIpPool)
        {
            var viewHelper = new VAppNetworkViewHelper(_client);
            var networkConfigSection = viewHelper.GetVAppNetworkConfigSection(network);
            // Throws if no configuration carries the network's name, or if the server data differs
            // from the passed object (a stale object).
            var vAppNetworkConfiguration = viewHelper.LocateVAppNetworkConfigurationForNetwork(networkConfigSection, network);

            // Set supplied values to the network section.
            if (description != null) vAppNetworkConfiguration.Description = description;
            // The renamed value is what ExecuteUpdateOnServer later uses to find the network
            // again.
            if (name != null) vAppNetworkConfiguration.NetworkName = name;

            var networkConfiguration = vAppNetworkConfiguration.Configuration;
            // Only the section, not this scope, is sent to the server, so the edits below count
            // only through the objects the section holds.
            var ipScope = _client.VAppNetworkService.GetIpScopeFromNetworkConfig(networkConfiguration);

            if (dnsSuffix != null) ipScope.DnsSuffix = dnsSuffix;
            // IPAddress has no == overload, so this compares references: only the shared
            // IPAddress.None instance means unchanged. A null address passes the check and clears
            // Dns1 through IpAddressToViewString.
            if (primaryDns != IPAddress.None) ipScope.Dns1 = IpAddressToViewString(primaryDns);
            if (secondaryDns != IPAddress.None) ipScope.Dns2 = IpAddressToViewString(secondaryDns);
            // Replaces the whole pool with the converted ranges rather than merging them with the
            // existing ones.
            if (staticIpPool != null) ipScope.IpRanges = VAppNetworkServiceImpl.ConvertIpRangeListToView(staticIpPool);

            // Update on server through view api
            try
            {
                return ExecuteUpdateOnServer(network, networkConfigSection, name);
            }
            catch (Exception ex)
            {
                // Any failure, including one from the task start, is rethrown as the converted
                // exception, tagged with this resource key and the connection id.
                throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkUpdateHelper_UpdateVAppNetworkBasicSettings_CIError", _client.ConnectionId);
            }
        }

        /// <summary>
        /// Logic related to setting firewall and nat features.
        /// </summary>
        private void SetNetworkFeatures(CIVAppNetworkInterop network,
            bool? firewallEnabled,
            bool? natEnabled,
            OrgNetworkBaseInterop parentNetwork,
            VAppNetworkConfiguration vAppNetworkConfiguration)
        {
            // Note - for Direct networks (no parent network), this will be null.
            //   In this case we can do nothing, as there is no Connection.
            if (vAppNetworkConfiguration.Configuration == null) return;

            // Gives the List copies below a non-null array to start from, because the List
            // constructor rejects null.
            if (vAppNetworkConfiguration.Configuration.Features == null)
            {
                vAppNetworkConfiguration.Configuration.Features = new NetworkService[0];
            }

            // Returns to the firewall only when a value was given. A DefaultValue parent is not
            // null, so a network whose parent stays unchanged passes the isolation check.
            if (firewallEnabled != null)
            {
                if (parentNetwork == null)
                {
                    // Firewall is unavailable when the vApp network is isolated, since there is no
                    //  parentNetwork to connect to.
                    var exception = new FeatureUnavailableExceptionImpl(
                        "Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FirewallUnavailableWhenIsolated",
                        String.Format(
                            Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FirewallUnavailable,
                            network.Name,
                            Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FeatureUnavaiableWhenIsolated),
                        network, _client.ConnectionId);

                    throw exception;
                }
                // An existing firewall service is toggled in place. Otherwise a new one is
                // appended by copying into a list and back, since arrays have a fixed length.
                var existingFirewallService = GetFeature<FirewallService>(vAppNetworkConfiguration);
                if (existingFirewallService == null)
                {
                    var features = new List<NetworkService>(vAppNetworkConfiguration.Configuration.Features);
                    features.Add(VAppNetworkCreationHelper.CreateFirewallConfigurationView(firewallEnabled.Value));
                    vAppNetworkConfiguration.Configuration.Features = features.ToArray();

                }
                else
                {
                    existingFirewallService.IsEnabled = firewallEnabled.Value;
                }
            }

            // Firewall changes made above are already in the local section if this throws, but
            // nothing is submitted because the exception leaves before ExecuteUpdateOnServer.
            if (natEnabled != null)
            {
                if (parentNetwork == null)
                {
                    // NAT is not available when this vApp network is isolated, since there
                    //  is no parent network to connect to.
                    var exception = new FeatureUnavailableExceptionImpl(
                        "Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_NatUnavailableWhenIsolated",
                        String.Format(
                            Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_NatUnavailable,
                            network.Name,
                            Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FeatureUnavaiableWhenIsolated),
                        network, _client.ConnectionId);

                    throw exception;
                }
                // Same add-or-toggle rule as the firewall: only the first NAT service found is
                // changed.
                var existingNatService = GetFeature<NatService>(vAppNetworkConfiguration);
                if (existingNatService == null)
                {
                    var features = new List<NetworkService>(vAppNetworkConfiguration.Configuration.Features);
                    features.Add(VAppNetworkCreationHelper.CreateNatConfigurationView(natEnabled.Value));
                    vAppNetworkConfiguration.Configuration.Features = features.ToArray();
                }
                else
                {
                    existingNatService.IsEnabled = natEnabled.Value;
                }    
            }
        }
    

        /// <summary>
        /// Order: check the connection, read the section, set fence mode, set features, then set
        /// the parent. Any throw leaves the server unchanged because submission comes last.
        /// </summary>
        private CITaskInterop UpdateVAppNetworkUplinkSettings(CIVAppNetworkInterop network,
            bool? fenced,
            bool? firewallEnabled,
            bool? natEnabled,
            OrgNetworkBaseInterop parentNetwork)
        {
            // we do not need to check connections if this method is called for networks which are not connected
            // In this case a DefaultValue will be passed instead of null
            if(!(parentNetwork is DefaultValue))
                VAppNetworkServiceImpl.TryVerifySameConnection(network, parentNetwork, "Network", "ParentOrgNetwork");

            var viewHelper = new VAppNetworkViewHelper(_client);
            var networkConfigSection = viewHelper.GetVAppNetworkConfigSection(network);
            var vAppNetworkConfiguration = viewHelper.LocateVAppNetworkConfigurationForNetwork(networkConfigSection, network);
            // Unlike the basic path, this passes the whole configuration rather than its
            // Configuration to the scope lookup.
            var ipScope = _client.VAppNetworkService.GetIpScopeFromNetworkConfig(vAppNetworkConfiguration);

            // Fenced 
            if (fenced != null)
            {
                // Fencing is allowed only for an inherited (direct) scope.
                if (!ipScope.IsInherited)
                {
                    var exception = new FeatureUnavailableExceptionImpl(
                        "Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FencedUnavailableWhenRouted",
                        String.Format(
                            Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FencedUnavailableWhenRouted,
                            network.Name),
                        network, _client.ConnectionId); 
                    
                    throw exception;
                }

                // For example, fenced true gives "natRouted" and false gives "bridged".
                vAppNetworkConfiguration.Configuration.FenceMode = fenced.Value ? "natRouted" : "bridged";
            }

            SetNetworkFeatures(network, firewallEnabled, natEnabled, parentNetwork, vAppNetworkConfiguration);

            // Changing the parent requires a scope that is not inherited, while fencing requires
            // one that is. Supplying both fenced and a non-default parent therefore always throws.
            if(!(parentNetwork is DefaultValue))
            {
                if (ipScope.IsInherited)
                {
                    var exception = new InvalidArgument(
                        "Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_CannotControlParentNetworkOfDirectNetwork",
                        String.Format(
                            Strings.Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_CannotControlParentNetworkOfDirectNetwork,
                            network.Name),
                        "ParentOrgNetwork", null, _client.ConnectionId);
                    throw exception;
                }

                // Null should be passed to disconnect from parent network.
                if (parentNetwork != null)
                {
                    // If we're updating a direct network and connect it to routed we should also update fence mode value
                    vAppNetworkConfiguration.Configuration.FenceMode = "natRouted";
                    // Connecting forces "natRouted" and disconnecting forces "isolated",
                    // overriding any earlier FenceMode.
                    vAppNetworkConfiguration.Configuration.ParentNetwork = new Reference(parentNetwork.Href);
                }
                else
                {
                    // If we're updating a direct network and disconnect it from routed we should also update fence mode value
                    vAppNetworkConfiguration.Configuration.FenceMode = "isolated";
                    vAppNetworkConfiguration.Configuration.ParentNetwork = null;
                }
            }

            // Update on server through view api
            try
            {
                // No rename happens here, so the result is found again by id.
                return ExecuteUpdateOnServer(network, networkConfigSection, null);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkUpdateHelper_UpdateVAppNetworkUplinkSettings_CIError", _client.ConnectionId);
            }
        }

        /// <summary>
        /// Starts the server update for the whole section. The converter re-reads the updated
        /// network as the task's result.
        /// </summary>
        private CITaskInterop ExecuteUpdateOnServer(
            CIVAppNetworkInterop network, NetworkConfigSection section, string name)
        {
            ResultConvertingCmdletTaskInfoImpl.ResultConverter converter;
            if (name != null)
            {
                // After a rename the id-based path is not used: the network is searched within its
                // vApp under the new name.
                converter = (t, i) =>
                {
                    var result = new List<CIVAppNetworkInterop>(_client.VAppNetworkService.GetVAppNetwork(
                        new[] {network.VApp.ConvertToVersion<CIVAppInterop>()},
                        new[] {name},
                        null));
                    // Takes the first match. An empty result makes the List indexer throw
                    // ArgumentOutOfRangeException.
                    return result[0];
                };
            }
            else
            {
                converter = (t, i) =>
                {
                    var result = new List<CIVAppNetworkInterop>(_client.VAppNetworkService.GetVAppNetwork(new[] { network.Id }));
                    return result[0];
                };
            }

            // The update task is started inside the lambda handed to InsistExecuteTask. The task
            // info carries the SET_CIVAPP name and the converter.
            return CommonUtil.InsistExecuteTask(() =>
                CiTaskServiceProviderImpl.CreateTaskByView(
                    // execute update task
                    section.UpdateServerData_Task(),
                    _client,
                    new ResultConvertingCmdletTaskInfoImpl(
                        CmdletTaskNameListCi.SET_CIVAPP,
                        shouldConsiderOriginalInfoIfDoneImmediately: true,
                        resultConverter: converter)));
        }

        /// <summary>
        /// Keeps a null address as null, so the scope field is cleared rather than set to an empty
        /// string.
        /// </summary>
        /// <summary>
        /// The first network service of the given kind in the configuration, or null when the
        /// network has none.
        /// </summary>
        private static T GetFeature<T>(VAppNetworkConfiguration vAppNetworkConfiguration) where T : NetworkService
        {
            // A direct network has no Configuration, and a network without services has no
            // Features; both mean "not found".
            if (vAppNetworkConfiguration.Configuration == null || vAppNetworkConfiguration.Configuration.Features == null)
            {
                return null;
            }

            // Returns the first match in array order. The as cast also matches subclasses of T.
            foreach (NetworkService feature in vAppNetworkConfiguration.Configuration.Features)
            {
                T typedFeature = feature as T;
                if (typedFeature != null)
                {
                    return typedFeature;
                }
            }

            return null;
        }

        private string IpAddressToViewString(IPAddress ipAddress)
        {
            if (ipAddress != null)
            {
                return ipAddress.ToString();
            }
            return null;
        }
	}
}
