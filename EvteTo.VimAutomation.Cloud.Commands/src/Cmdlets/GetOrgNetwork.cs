/*
 * Implements the deprecated Get-OrgNetwork cmdlet, which finds organization networks either by ID
 * or by name with optional Org, ExternalNetwork, NetworkPool and VM filters. The cmdlet itself
 * only gathers input: GetMoListFromCmdletParameter merges the filter objects into one list, and
 * CreateWorker builds a GetOrgNetworkWorker for each connection from that list, the parameter set
 * name, Name and Id. The worker sorts the list back into typed arrays, queries the connection's
 * OrganizationNetworkService and writes each network found. EndProcessingErrorHandled then reports
 * Id or Name values that matched nothing.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using CloudResources = EvteTo.VimAutomation.Cloud.Commands.Resources.Strings;

using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// Retrieves the specified network for a specific organization.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "OrgNetwork", DefaultParameterSetName = DefaultParamSet, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(OrgNetwork))]
    [System.Obsolete( "Get-OrgNetwork cmdlet is deprecated. Use Get-OrgVdcNetwork cmdlet instead.")]
    public class GetOrgNetwork : CIBaseCmdlet, ParallelConnectionExecutor
    {
	    #region Fields

        /// <summary>
        /// The worker's DoWork compares ParameterSetName against these same constants to choose
        /// between the ID lookup and the filtered search.
        /// </summary>
        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";

        private string[] _name;
        private string[] _id;
        private CIServer[] _server;
        /// <summary>
        /// Backing fields for the four pipeline filters; they are read only in
        /// GetMoListFromCmdletParameter, which turns them into the object list handed to workers.
        /// </summary>
        private ExternalNetwork[] _externalNetwork;
        private Org[] _org;
        private CIVM[] _vm;
        private NetworkPool[] _networkPool;
        #endregion

        #region Parameters

        /// <summary>
        /// <para type="description">
        /// Retrieves information about networks that have the specified unique identifier.
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public string[] Id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information about networks that have the specified names. Wildcards are permitted.
        /// </para>
        /// </summary>
        [Parameter(Position = 0, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        public string[] Name {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information for networks mapped to this external network.
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ObnArgumentTransformation(typeof(ExternalNetwork), Critical = true)]
        [ValidateNotNullOrEmpty]
        public ExternalNetwork[] ExternalNetwork {
            get { return _externalNetwork; }
            set { _externalNetwork = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information for networks in this organization.
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ObnArgumentTransformation(typeof(Org), Critical = true)]
        [ValidateNotNullOrEmpty]
        public Org[] Org {
            get { return _org; }
            set { _org = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information about networks to which the specified virtual machine is connected.
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ObnArgumentTransformation(typeof(CIVM), Critical = true)]
        [ValidateNotNullOrEmpty]
        public CIVM[] VM {
            get { return _vm; }
            set { _vm = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information for networks mapped to this network pool.
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ObnArgumentTransformation(typeof(NetworkPool), Critical = true)]
        [ValidateNotNullOrEmpty]
        public NetworkPool[] NetworkPool {
            get { return _networkPool; }
            set { _networkPool = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Cloud Director server on which the network should be retrieved. From the pool of connected 
        /// servers one which has a session will be returned.
        /// </para>
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server {
            get { return _server; }
            set { _server = value; }
        }
        #endregion

        #region CIBaseCmdlet overrides

        /// <summary>
        /// Base setup runs first, then the deprecation warning is registered; the false argument is
        /// passed to RegisterObsoleteWarning as it stands.
        /// </summary>
        protected override void BeforeDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
        {
            base.BeforeDoWork(connection, moList);

            // Register obsolete cmdlet warning
            RegisterObsoleteWarning(CloudResources.Cloud_GetOrgNetwork_ObsoleteWarning, false);
        }

        /// <summary>
        /// Throws unconditionally because the lookup runs in GetOrgNetworkWorker.DoWork, reached
        /// through CreateWorker.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetOrgNetworkWorker class");        
        }

        /// <summary>
        /// Replaces the base implementation and never calls it. The four filters are merged into
        /// one object list in the fixed order Org, ExternalNetwork, NetworkPool, VM, whatever the
        /// command-line order; for example, -VM and -Org give parameterName "Org,VM" and a list
        /// with the orgs before the VMs.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
            List<VIObjectCoreInterop> list = new List<VIObjectCoreInterop>();

            // moList stays null, not an empty array, when no filter object was supplied;
            // parameterName then becomes the empty string, since joining no names yields "".
            moList = null;
            List<string> parameters = new List<string>();

            if (!CommonUtil.IsEmpty(Org))
            {
                parameters.Add("Org");
                // Objects are converted to their interop form; the worker later separates them by
                // runtime type, so different kinds can share one list.
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org));
            }

            if (!CommonUtil.IsEmpty(ExternalNetwork))
            {
                parameters.Add("ExternalNetwork");
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(ExternalNetwork));
            }

            if (!CommonUtil.IsEmpty(NetworkPool))
            {
                parameters.Add("NetworkPool");
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(NetworkPool));
            }

            if (!CommonUtil.IsEmpty(VM))
            {
                parameters.Add("VM");
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VM));
            }

            if (list.Count != 0)
            {
                moList = list.ToArray();
            }

            parameterName = string.Join(",", parameters.ToArray());
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Runs after the workers finish; each Id or Name value that produced no output object gets
        /// a non-terminating error, matched against the VIObject Id or Name property.
        /// </summary>
        protected override void EndProcessingErrorHandled()
        {
            // Report nonterminating error for all arguments that do not map to an object, but not when
            // if any exceptions have been logged.
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));

            base.EndProcessingErrorHandled();
        }
        #endregion

        #region ParallelConnectionExecutor implementation

        /// <summary>
        /// Called once per connection. The list is downcast to cloud interop objects; only Name and
        /// Id are passed separately, because the filter objects already travel inside moList.
        /// </summary>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new GetOrgNetworkWorker(ParameterSetName, outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), Name, Id);
        }

        /// <summary>
        /// Sends a result object to the pipeline through WriteObject.
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion

        #region GetOrgNetworkWorker
        /// <summary>
        /// Per-connection worker that performs the network query. Its constructor splits the
        /// incoming objects by runtime type, so DoWork only has to dispatch on the parameter set.
        /// </summary>
        public class GetOrgNetworkWorker : CICmdletWorker
        {
            private readonly string _parameterSetName;
            private readonly string[] _name;
            private readonly string[] _id;

            private readonly NetworkPoolInterop[] _netPool;
            private readonly CIVMInterop[] _vm;
            private readonly OrgInterop[] _org;
            private readonly ExternalNetworkInterop[] _externalNetwork;

            public GetOrgNetworkWorker(string parameterSetName, ThreadSafeList outputSink, string connectionId, IList<CIObjectCoreInterop> moList, string[] name, string[] id)
                : base(outputSink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _name = name;
                _id = id;

                // Typed buckets filled below; each ends as an array that is empty, not null, when
                // no object of that kind was passed.
                List<CIVMInterop> vm = new List<CIVMInterop>();
                List<OrgInterop> org = new List<OrgInterop>();
                List<ExternalNetworkInterop> externalNetwork = new List<ExternalNetworkInterop>();
                List<NetworkPoolInterop> networkPool = new List<NetworkPoolInterop>();


                // moList is null when no filter was given, which leaves all four arrays empty.
                if (!CommonUtil.IsEmpty(moList))
                {
                    foreach (CIObjectCoreInterop obj in moList)
                    {
                        // The type tests are exclusive and checked in this order; an object of any
                        // other type is dropped, so a new filter parameter also needs a branch
                        // here.
                        if (obj is CIVMInterop)
                        {
                            vm.Add(obj as CIVMInterop);
                        }
                        else if (obj is OrgInterop)
                        {
                            org.Add(obj as OrgInterop);
                        }
                        else if (obj is ExternalNetworkInterop)
                        {
                            externalNetwork.Add(obj as ExternalNetworkInterop);
                        }
                        else if (obj is NetworkPoolInterop)
                        {
                            networkPool.Add(obj as NetworkPoolInterop);
                        }
                    }
                }

                _vm = vm.ToArray();
                _externalNetwork = externalNetwork.ToArray();
                _org = org.ToArray();
                _netPool = networkPool.ToArray();
            }

            /// <summary>
            /// Ignores its moList argument and uses the arrays built in the constructor. The
            /// Default set passes the names and all four filter arrays to one service call; the
            /// GetById set passes only the IDs.
            /// </summary>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                IEnumerable<OrgNetworkInterop> networks = null;

                switch (_parameterSetName)
                {
                    // Search for networks
                    case DefaultParamSet:
                        networks = Client.OrganizationNetworkService.GetCloudOrganizationNetwork(_name, _org, _externalNetwork, _vm, _netPool);
                        break;
                    // Search for networks by ID
                    case GetByIdParamSet:
                        networks = Client.OrganizationNetworkService.GetCloudOrganizationNetwork(_id);
                        break;
                }

                // Each network is written as it is enumerated; no TaskInterop list is returned.
                foreach (OrgNetworkInterop network in networks)
                    WriteOutput(network);

                return null;
            }
        }

        #endregion
    }
}
