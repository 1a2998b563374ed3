/*
 * Creates an organization network in one of three forms, chosen by parameter set. A direct network
 * is attached to an external network. An internal network is backed by a network pool with its own
 * gateway, netmask, DNS and static IP pool. A routed network needs both a pool and an external
 * network, plus the same addressing values. Org is the managed object handed to the base class;
 * for each org, DoWork asks for confirmation, checks that each supplied network object is on the
 * same client connection, and adds one creation task from the organization network service.
 */
namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Net;

    using EvteTo.VimAutomation.Cloud.Commands.Resources;
    using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
    using EvteTo.VimAutomation.Cloud.Views;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using ExternalNetwork = EvteTo.VimAutomation.Cloud.Types.V1.ExternalNetwork;
    using NetworkPool = EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool;
    using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
    using OrgNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgNetwork;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

    #endregion

    /// <summary>
    /// Create a new Org Network.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "OrgNetwork", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
    [OutputType(new[] { typeof(OrgNetwork) })]
    public class NewOrgNetwork : CIBaseCmdlet
    {
        #region Constants

        // DoWork matches ParameterSetName against these constants. A set added here also needs a
        // matching case there, otherwise nothing is created for it.
        private const string DirectParamSet = "Direct";
        private const string RoutedParamSet = "Routed";
        private const string InternalParamSet = "Internal";

        #endregion

        #region Cmdlet Parameters

        [Parameter(Mandatory = true), ValidateNotNullOrEmpty]
        public string Name { get; set; }

        [Parameter]
        public string Description { get; set; }

        // Each switch is mandatory only inside its own set, so whichever one is given selects
        // Direct, Internal or Routed.
        [Parameter(ParameterSetName = DirectParamSet, Mandatory = true), ValidateNotNullOrEmpty]
        public SwitchParameter Direct { get; set; }

        [Parameter(ParameterSetName = InternalParamSet, Mandatory = true), ValidateNotNullOrEmpty]
        public SwitchParameter Internal { get; set; }

        [Parameter(ParameterSetName = RoutedParamSet, Mandatory = true), ValidateNotNullOrEmpty]
        public SwitchParameter Routed { get; set; }

        [Parameter(ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(Org))]
        public Org Org { get; set; }

        // ExternalNetwork belongs only to the Direct and Routed sets; the internal path never
        // reads it.
        [Parameter(ParameterSetName = DirectParamSet, ValueFromPipeline = true)]
        [Parameter(ParameterSetName = RoutedParamSet, ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(ExternalNetwork))]
        public ExternalNetwork ExternalNetwork { get; set; }

        // NetworkPool belongs only to the Internal and Routed sets; the direct path uses no pool.
        [Parameter(ParameterSetName = InternalParamSet, ValueFromPipeline = true)]
        [Parameter(ParameterSetName = RoutedParamSet, ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(NetworkPool))]
        public NetworkPool NetworkPool { get; set; }

        // Gateway and Netmask are required for both internal and routed networks. The DNS values
        // and StaticIPPool below are optional and are passed to the service as given, null if
        // omitted.
        [Parameter(ParameterSetName = InternalParamSet, Mandatory = true)]
        [Parameter(ParameterSetName = RoutedParamSet, Mandatory = true)]
        public IPAddress Gateway { get; set; }

        [Parameter(ParameterSetName = InternalParamSet, Mandatory = true)]
        [Parameter(ParameterSetName = RoutedParamSet, Mandatory = true)]
        public IPAddress Netmask { get; set; }

        [Parameter(ParameterSetName = InternalParamSet)]
        [Parameter(ParameterSetName = RoutedParamSet)]
        public string DnsSuffix { get; set; }

        [Parameter(ParameterSetName = InternalParamSet)]
        [Parameter(ParameterSetName = RoutedParamSet)]
        public IPAddress PrimaryDns { get; set; }

        [Parameter(ParameterSetName = InternalParamSet)]
        [Parameter(ParameterSetName = RoutedParamSet)]
        public IPAddress SecondaryDns { get; set; }

        [Parameter(ParameterSetName = InternalParamSet)]
        [Parameter(ParameterSetName = RoutedParamSet)]
        public IPRangeList StaticIPPool { get; set; }

        #endregion
        
        #region Selector

        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true), ValidateNotNullOrEmpty]
        public CIServer[] Server { get; set; }

        #endregion

        #region Common Parameters

        [Parameter]
        public SwitchParameter RunAsync { get; set; }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            isServerParameterObnOnly = true;
            moList = new List<VIObjectCoreInterop>();
            // Org is the only managed object listed. The network objects are matched to the client
            // later, in TryValidateClient.
            moList.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org));
            parameterName = "Org";
        }

        protected override bool ShouldRunAsync
        {
            get { return RunAsync; }
        }

        #endregion

        #region Protected members

        /// <summary>
        /// Invoke the command.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            var tasks = new List<TaskInterop>();
            foreach (var item in moList)
            {
                // Each item is cast directly to OrgInterop, so moList must hold only
                // organizations, as GetMoListFromCmdletParameter supplies.
                OrgInterop org = (OrgInterop)item;
                // The confirmation target is the organization name, with the new network's Name in
                // the action message. A declined prompt skips that org and moves on to the next.
                if (ShouldProcess(org.Name, string.Format(Strings.Cloud_NewOrgNetwork_DoWork_ActionMessage, Name)))
                {
                    // There is no default case, so a set name outside the three constants adds no
                    // task and raises no error.
                    switch (ParameterSetName)
                    {
                        case DirectParamSet:
                            var direct = MoHelper.ConvertToVersion<ExternalNetworkInterop>(ExternalNetwork);
                            TryValidateClient(client, direct, "ExternalNetwork");
                            tasks.Add(client.OrganizationNetworkService.NewDirectOrgNetwork(
                                Name, Description, org, direct));
                            break;
                        case InternalParamSet:
                            var inter = MoHelper.ConvertToVersion<NetworkPoolInterop>(NetworkPool);
                            TryValidateClient(client, inter, "NetworkPool");
                            tasks.Add(client.OrganizationNetworkService.NewInternalOrgNetwork(
                                    Name, Description, DnsSuffix, Gateway, Netmask, PrimaryDns, SecondaryDns,
                                    StaticIPPool, inter, org));
                            break;
                        case RoutedParamSet:
                            // The routed path validates both objects, pool first, so a pool from
                            // another connection is reported before any external network mismatch.
                            var routed = MoHelper.ConvertToVersion<NetworkPoolInterop>(NetworkPool);
                            TryValidateClient(client, routed, "NetworkPool");
                            var extNetwork = MoHelper.ConvertToVersion<ExternalNetworkInterop>(ExternalNetwork);
                            TryValidateClient(client, extNetwork, "ExternalNetwork");
                            tasks.Add(client.OrganizationNetworkService.NewRoutedOrgNetwork(
                                    Name, Description, DnsSuffix, Gateway, Netmask, PrimaryDns, SecondaryDns,
                                    StaticIPPool, routed, extNetwork, org));
                            break;
                    }
                }
            }

            return tasks;
        }

        // Throws InvalidArgument naming the offending parameter and the current client's
        // ConnectionId when obj belongs to another client. A null obj passes, so an omitted
        // network object reaches the service call as null. Clients are compared with Equals here,
        // unlike the reference comparison used in NewCIVM.
        private void TryValidateClient(CIClient client, CIObjectInterop obj, string parameterName)
        {
            if (obj != null && !obj.GetClient().Equals(client))
            {
                throw new InvalidArgument("Cloud_NewOrgNetwork_TryValidateClient_Error",
                    Strings.Cloud_NewOrgNetwork_TryValidateClient_Error, parameterName, client.ConnectionId);
            }
        }

        #endregion
    }
}
