/*
 * Updates organization networks: name, description, DNS servers, DNS suffix and static IP pool.
 * The string and pool parameters keep "specified" flags so that omitted and explicitly null values
 * can be told apart. DoWork turns them into null for "not given" and an empty value for "given as
 * null", then sends them to UpdateOrgNetwork for each confirmed network. The resulting tasks are
 * collected and returned, and a CIException on one network is passed to the shared error service
 * without stopping the loop.
 */
namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Net;

    using EvteTo.VimAutomation.Cloud.Commands.Resources;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

    using EvteToTypes = EvteTo.VimAutomation.Cloud.Types.V1;

    [Cmdlet(VerbsCommon.Set, "OrgNetwork", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium),
    OutputType(typeof(EvteToTypes.OrgNetwork))]
    public class SetOrgNetwork : CIBaseCmdlet
    {
        [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 0), ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(OrgNetwork))]
        public EvteToTypes.OrgNetwork[] OrgNetwork { get; set; }

        [Parameter, ValidateNotNullOrEmpty]
        public string Name { get; set; }

        /// <summary>
        /// Set by the setter on every binding, including an explicit $null; DoWork uses it to
        /// choose between null and an empty string.
        /// </summary>
        private bool _descriptionSpecified;
        private string _description;
        [Parameter]
        public string Description
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _description;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _description = value;
                _descriptionSpecified = true;
            }
        }

        /// <summary>
        /// An unbound DNS server stays IPAddress.None rather than null, and that value is passed to
        /// UpdateOrgNetwork as is, with no specified flag.
        /// </summary>
        private IPAddress _primaryDns = IPAddress.None;
        [Parameter]
        public IPAddress PrimaryDns
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _primaryDns;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _primaryDns = value;
            }
        }

        private IPAddress _secondaryDns = IPAddress.None;
        [Parameter]
        public IPAddress SecondaryDns
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _secondaryDns;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _secondaryDns = value;
            }
        }

        /// <summary>
        /// Works like the description flag: binding -DnsSuffix $null still marks the suffix as
        /// given.
        /// </summary>
        private bool _dnsSuffixSpecified;
        private string _dnsSuffix;
        [Parameter]
        public string DnsSuffix
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _dnsSuffix;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _dnsSuffix = value;
                _dnsSuffixSpecified = true;
            }
        }

        /// <summary>
        /// Lets an explicit $null pool be sent as an empty IPRangeList instead of being treated as
        /// omitted.
        /// </summary>
        private bool _staticIPPoolSpecified;
        private EvteToTypes.IPRangeList _staticIPPool;
        [Parameter]
        public EvteToTypes.IPRangeList StaticIPPool
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _staticIPPool;
            }

            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                _staticIPPool = value;
                _staticIPPoolSpecified = true;
            }
        }

        [Parameter, ValidateNotNullOrEmpty, ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgNetwork);
            parameterName = "OrgNetwork";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            List<TaskInterop> result = new List<TaskInterop>();

            foreach (OrgNetworkInterop orgNetwork in moList)
            {
                string parameterSetMessage = Strings.Cloud_SetOrgNetwork_DoWork_ActionMessage;
                if (ShouldProcess(orgNetwork.Name, parameterSetMessage))
                {
                    try
                    {
                        // Omitted description, suffix or pool become null. Given but null values
                        // become "" or a new empty IPRangeList. For example, -Description $null
                        // sends "", and leaving out -Description sends null. Name is passed as
                        // bound and is null when omitted.
                        result.Add(
                            client.OrganizationNetworkService.UpdateOrgNetwork(
                                orgNetwork,
                                Name,
                                _descriptionSpecified ? (_description ?? "") : null,
                                _dnsSuffixSpecified ? (_dnsSuffix ?? "") : null,
                                _primaryDns,
                                _secondaryDns,
                                _staticIPPoolSpecified ? (_staticIPPool ?? new EvteToTypes.IPRangeList()) : null));
                    }
                    catch (CIException ex)
                    {
                        // Only CIException is handled here; any other exception leaves DoWork, and
                        // tasks already collected are not returned.
                        EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    }
                }
            }

            return result;
        }
    }
}
