/*
 * Adds a new network to a vApp by editing and resubmitting the vApp's whole network configuration
 * section. Both public methods read the current section from the server and append a new entry
 * through InsertNewVAppNetworkConfiguration, which rejects duplicate names. They then fill in that
 * entry's IP scope, fence mode and parent reference in place and pass the edited section to
 * ExecuteCreationOperationOnServer. That method starts the server update task, and when the task
 * completes its result is turned into the new vApp network, found by name. Failures while reading
 * or submitting are converted through ExceptionUtil using the client's connection id.
 */
using System;
using System.Collections.Generic;
using System.Net;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using OrgNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgNetwork;
using OrgVdcNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgVdcNetwork;
using CIEntityNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIEntityNotFoundException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Class used for ci vApp Network creation.
    /// </summary>
    internal class VAppNetworkCreationHelper
    {
        #region Private fields

        /// <summary>
        /// Supplies the view client for reading the vApp, the API version check, the vApp network
        /// lookup used after the task finishes, and the connection id used in converted errors.
        /// </summary>
        private readonly CIClientImpl _client;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the VAppNetworkCreationHelper class.
        /// </summary>
        /// <param name="client">client instance</param>
        public VAppNetworkCreationHelper(CIClientImpl client)
        {
            _client = client;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Create direct VApp network connected to org network.
        /// </summary>
        /// <param name="vapp">VApp to be added</param>
        /// <param name="parentNetwork">Network to which new VApp network will be connected.</param>
        public TaskInterop CreateDirectCiVAppNetwork(CIVAppInterop vapp, OrgNetworkBaseInterop parentNetwork)
        {
            // 1. Get the existing network configurations.
            VAppNetworkServiceImpl.TryVerifySameConnection(vapp, parentNetwork, "VApp", "ParentOrgNetwork");
            // The section read from this view is edited in place and sent back whole, so every
            // existing network entry is submitted again along with the new one.
            VApp networkProvider = new VApp(vapp.Href, _client.ConnectivityService.ViewClient);
            NetworkConfigSection networks;
            try
            {
                networks = networkProvider.GetNetworkConfigSection();
            }
            catch (Exception ex)
            {
                // Any failure while reading the section is rethrown through ExceptionUtil with a
                // resource key for this step and the client's connection id.
                throw ExceptionUtil.ConvertException(ex,
                    "CloudImpl_VAppNetworkCreationHelper_CreateDirectCiVAppNetwork_GetNetworkConfigSectionCIError",
                    _client.ConnectionId);
            }

            // 2. Insert a new configuration.
            VAppNetworkConfiguration networkConfiguration = InsertNewVAppNetworkConfiguration(networks,
                                                                                              parentNetwork.Name);
            // This object was created inside InsertNewVAppNetworkConfiguration and already sits in
            // networks.NetworkConfig, so setting its properties below changes the section that
            // will be submitted.
            NetworkConfiguration configuration = networkConfiguration.Configuration;

            // The new network takes the parent's name, the same name used for the duplicate check,
            // so adding a second direct network to the same parent in one vApp throws
            // DuplicateNameException.
            networkConfiguration.NetworkName = parentNetwork.Name;

            string netmask = null;
            string gateway = null;
            // Netmask and gateway are copied from the parent only for these two parent types; for
            // any other type both stay null in the scope below.
            if (parentNetwork is OrgNetworkInterop)
            {
                netmask = ((OrgNetwork)(OrgNetworkInterop)parentNetwork).Netmask;
                gateway = ((OrgNetwork)(OrgNetworkInterop)parentNetwork).Gateway.ToString();
            }
            else if (parentNetwork is OrgVdcNetworkInterop)
            {
                netmask = ((OrgVdcNetwork)(OrgVdcNetworkInterop)parentNetwork).Netmask;
                gateway = ((OrgVdcNetwork)(OrgVdcNetworkInterop)parentNetwork).DefaultGateway.ToString();
            }
            // IsInherited is true here, unlike the routed case, because the addressing is taken
            // from the parent network.
            configuration.IpScope = new IpScope()
            {
                IsInherited = true,
                Netmask = netmask,
                Gateway = gateway
            };
            // A bridged network joins the parent directly, so no firewall or NAT features are
            // attached here, unlike in the routed method.
            configuration.FenceMode = "bridged";
            configuration.ParentNetwork = new Reference(parentNetwork.Href);

            // 3. Execute the operation.
            return ExecuteCreationOperationOnServer(vapp, networkConfiguration.NetworkName, networks);
        }

        /// <summary>
        /// Create routed VApp network connected to org network.
        /// </summary>
        /// <param name="vapp">VApp to be added</param>
        /// <param name="parentNetwork">Network to which new VApp network will be connected. When null provided
        /// isolated network will be created.</param>
        public TaskInterop CreateRoutedCiVAppNetwork(string description, bool firewallEnabled, string dnsSuffix,
                                                     IPAddress gateway, string name, IPAddress netmask,
                                                     OrgNetworkBaseInterop parentNetwork, IPAddress primaryDns,
                                                     IPAddress secondaryDns, IPRangeList staticIpPool,
                                                     CIVAppInterop vapp)
        {
            VAppNetworkServiceImpl.TryVerifySameConnection(vapp, parentNetwork, "VApp", "ParentOrgNetwork");

            // 1. Get the existing network configurations.
            VApp networkProvider = new VApp(vapp.Href, _client.ConnectivityService.ViewClient);
            NetworkConfigSection networks;
            try
            {
                networks = networkProvider.GetNetworkConfigSection();
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "CloudImpl_VAppNetworkCreationHelper_CreateRoutedCiVAppNetwork_GetNetworkConfigSectionCIError",
                    _client.ConnectionId);
            }

            // 2. Insert a new configuration.
            VAppNetworkConfiguration networkConfiguration = InsertNewVAppNetworkConfiguration(networks, name);
            NetworkConfiguration configuration = networkConfiguration.Configuration;

            // This name is also used for the duplicate check above and for finding the network
            // once the task completes.
            networkConfiguration.NetworkName = name;
            networkConfiguration.Description = description;
            // IsInherited is false and IpRanges starts empty, so an IP range container is present
            // even when no static pool is given.
            configuration.IpScope = new IpScope()
            {
                IsInherited = false,
                IpRanges = new IpRanges(),
                DnsSuffix = dnsSuffix
            };
            // When the 1.5 version check fails, the same IpScope instance also becomes the single
            // entry of IpScopes. The assignments below then show up in both places, because no
            // copy is made.
            if (!_client.ConnectivityService.IsApiVersion(1, 5))
            {
                configuration.IpScopes = new IpScopes {IpScope = new IpScope[1]};
                configuration.IpScopes.IpScope[0] = configuration.IpScope;
                configuration.BackwardCompatibilityMode = true;
            }

            // Each address is set only when it is supplied; a null argument leaves that scope
            // property unset rather than empty.
            if (gateway != null)
            {
                configuration.IpScope.Gateway = gateway.ToString();
            }
            if (netmask != null)
            {
                configuration.IpScope.Netmask = netmask.ToString();
            }
            if (primaryDns != null)
            {
                configuration.IpScope.Dns1 = primaryDns.ToString();
            }
            if (secondaryDns != null)
            {
                configuration.IpScope.Dns2 = secondaryDns.ToString();
            }
            if (staticIpPool != null)
            {
                // Replaces the empty IpRanges created above with the converted pool.
                configuration.IpScope.IpRanges = VAppNetworkServiceImpl.ConvertIpRangeListToView(staticIpPool);
            }
            if (parentNetwork != null)
            {
                configuration.ParentNetwork = new Reference(parentNetwork.Href);
            }
            // With a parent the network is natRouted and has the ParentNetwork reference set
            // above; with a null parent it is isolated and has no parent reference.
            configuration.FenceMode = parentNetwork != null
                ? "natRouted"
                : "isolated";

            // The feature list is the firewall, enabled or disabled by the argument, followed by a
            // NAT service that is always enabled.
            configuration.Features = CreateFeatureListView(firewallEnabled).ToArray();
            // 3. Execute the operation.
            return ExecuteCreationOperationOnServer(vapp, networkConfiguration.NetworkName, networks);
        }

        #endregion

        #region Private methods.

        /// <summary>
        /// Update vapp. (for networking configuration).
        /// </summary>
        /// <param name="vapp">vApp to be edited</param>
        /// <param name="networkName">Name of new network which will be created.</param>
        /// <param name="section">Section to be edited.</param>
        private TaskInterop ExecuteCreationOperationOnServer(CIVAppInterop vapp, string networkName,
                                                           NetworkConfigSection section)
        {
            CITaskImpl task;
            try
            {
                // The converter runs on the finished task's result. It looks up networks in this
                // vApp that match networkName and returns the first one, so the caller receives
                // the created network object rather than the raw task result.
                var cmdletTaskInfo =
                    new ResultConvertingCmdletTaskInfoImpl(CmdletTaskNameListCi.NEW_CIVAPP, true,
                                                           (taskResult, vAppTask) =>
                                                               {
                                                                   var networks =
                                                                       new List
                                                                           <
                                                                               CIVAppNetworkInterop>(
                                                                           _client.VAppNetworkService
                                                                               .GetVAppNetwork(
                                                                                   new[] {vapp},
                                                                                   new[] {networkName}, null));
                                                                   // An empty lookup means the update finished but no
                                                                   // network with that name was found afterwards, which
                                                                   // is reported as CIEntityNotFoundException.
                                                                   if (networks.Count == 0)
                                                                   {
                                                                       throw
                                                                           new CIEntityNotFoundException(
                                                                           "CloudImpl_VAppNetworkCreationHelper_NewlyCreatedObjectNotFound",
                                                                           Strings.
                                                                               CloudImpl_VAppNetworkCreationHelper_NewlyCreatedObjectNotFound);
                                                                   }
                                                                   return networks[0];
                                                               });

                // UpdateServerData_Task submits the whole edited section, and the returned task
                // view is wrapped so that the converter above applies to its result.
                task = CiTaskServiceProviderImpl.CreateTaskByView(section.UpdateServerData_Task(), _client,
                                                                  cmdletTaskInfo);
            }
            catch (Exception ex)
            {
                // Failures while building or starting the task are rethrown through ExceptionUtil
                // with this step's resource key and the client's connection id.
                throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkCreationHelper_ExecuteCreationOperationOnServer_CIError",
                                                     _client.ConnectionId);
            }
            return task;
        }

        /// <summary>
        /// Create network services list with default optional services.
        /// </summary>
        /// <param name="firewallEnabled">Indicates the state of the firewall service.</param>
        private static List<NetworkService> CreateFeatureListView(bool firewallEnabled)
        {
            // The capacity matches the two entries, which are always the firewall first and the
            // NAT service second.
            return new List<NetworkService>(2)
            {
                CreateFirewallConfigurationView(firewallEnabled),
                CreateNatConfigurationView(true)
            };
        }

        /// <summary>
        /// Create FirewallService with default optional values.
        /// </summary>
        /// <param name="firewallEnabled">Indicates the state of the firewall service.</param>
        internal static FirewallService CreateFirewallConfigurationView(bool firewallEnabled)
        {
            // When enabled, the firewall drops traffic by default and has a single rule allowing
            // outgoing traffic for any protocol, with any source and destination IP.
            if (firewallEnabled)
            {
                return new FirewallService()
                {
                    IsEnabled = true,
                    DefaultAction = "drop",
                    FirewallRule = new[] { new FirewallRule()
                                {
                                    // Port and SourcePort are set to -1 as given.
                                    Description = "Allow all outgoing traffic",
                                    Policy = "allow",
                                    Protocols = new FirewallRuleTypeProtocols {Any = true},
                                    Port = -1,
                                    DestinationIp = "Any",
                                    SourcePort = -1,
                                    SourceIp = "Any",
                                    Direction = "out"
                                }
                            }
                };
            }

            // When disabled, only IsEnabled is set and no rules or default action are included.
            return new FirewallService() { IsEnabled = false };
            }
            /// <summary>
            /// Create NatService with default otional values.
            /// </summary>
            /// <param name="natEnabled">Indicates the state of the Nat service.</param>
            internal static NatService CreateNatConfigurationView(bool natEnabled)
            {
                // Builds the NAT service with ipTranslation type and allowTraffic policy; only
                // IsEnabled depends on the argument, and the routed path always passes true.
                return new NatService()
                {
                    IsEnabled = natEnabled,
                    NatType = "ipTranslation",
                    Policy = "allowTraffic",
                };
            }

        /// <summary>
        /// Inserts new object configuration in vApp network configuration list.
        /// </summary>
        /// <param name="section">section which contains network configuration.</param>
        /// <param name="newNetworkName">Network name</param>
        private static VAppNetworkConfiguration InsertNewVAppNetworkConfiguration(NetworkConfigSection section,
                                                                                  string newNetworkName)
        {
            // 1. Create configuration array if it is null.
            if (section.NetworkConfig == null)
            {
                // Starting from an empty array lets the duplicate loop and the resize below run
                // without null checks when the vApp has no networks yet.
                section.NetworkConfig = new VAppNetworkConfiguration[0];
            }
            
            // 2. Check if there is an existing network with the given name.
            foreach (VAppNetworkConfiguration network in section.NetworkConfig)
            {
                // String equality is ordinal and case-sensitive, so names differing only in case
                // are not treated as duplicates.
                if (network.NetworkName == newNetworkName)
                {
                    throw new DuplicateNameException("CloudImpl_VAppNetworkCreationHelper_CreateFirewallConfigurationView_NameAlreadyExists",
                                         newNetworkName, typeof(CIVAppNetwork).Name, null);
                }
            }
            
            // 3. Insert a new configuration.
            VAppNetworkConfiguration[] networkConfigList = section.NetworkConfig;
            // Array.Resize makes a new array one element longer and copies the old entries into
            // it, so the section must be given the new reference. For example, two existing
            // networks give length 3 with the new slot at index 2.
            Array.Resize(ref networkConfigList, networkConfigList.Length + 1);
            section.NetworkConfig = networkConfigList;
            section.NetworkConfig[section.NetworkConfig.Length - 1] = new VAppNetworkConfiguration
                                                                          {
                                                                              Configuration = new NetworkConfiguration()
                                                                          };
            // Returns the instance stored in the array, so the caller's changes to it go into the
            // section that will be submitted.
            return section.NetworkConfig[section.NetworkConfig.Length - 1];
        }

        #endregion
    }
}
