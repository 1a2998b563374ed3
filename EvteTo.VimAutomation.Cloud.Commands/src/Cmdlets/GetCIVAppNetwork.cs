using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">
    /// The Get-CIVAppNetwork cmdlet retrieves the vApp networks that exist on a
    /// vCloud Server. vApp networks are defined and deployed when deploying vApps
    /// from views.
    /// </para>
    /// <para type="description">
    /// The Get-CIVAppNetwork cmdlet retrieves the vApp networks that exist on a
    /// vCloud Server. vApp networks are defined and deployed when deploying vApps
    /// from views.
    /// </para>
    /// </summary>
    /// 
    /// <para type="nonterminatingErrors">
    /// <list type="table">
    ///  <listItem>
    ///   <term>CIException</term>
    ///   <description>If the Cloud Server returns an error for this request</description>
    ///  </listItem>
    ///  <listItem>
    ///   <term>InvalidArgument</term>
    ///   <description>If a required argumant is null or not given.</description>
    ///  </listItem>
    /// </list>
    /// </para>
    /// 
    /// <para type="notes">
    /// This cmdlet can be used with the following ParameterSets:
    /// <list type="table">
    ///  <listHeader>
    ///   <term>Name</term>
    ///   <description>Description</description>
    ///  </listHeader>
    ///  <listItem>
    ///   <term>Default</term>
    ///   <description>Gets all vApp networks or finds networks with a given Name</description>
    ///  </listItem>
    ///  <listItem>
    ///   <term>GetById</term>
    ///   <description>Finds VAppNetwork(s) given their id(s)</description>
    ///  </listItem>
    ///  <listItem>
    ///   <term>GetByVapp</term>
    ///   <description>Gets the V application. V app parameter is used to Get/Find V app based paramete id and name.</description>
    ///  </listItem>
    ///  <listItem>
    ///   <term>GetByParentOrgVdcNetwork</term>
    ///   <description>Gets the parent org network. </description>
    ///  </listItem>
    /// </list>
    /// </para>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVAppNetwork "testtransit" -Server $Server
    /// </code>
    /// <para>
    /// Get the vApp network with name testtransit on the specified Server
    /// </para>
    /// </example>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVAppNetwork -Name "*prod*"
    /// </code>
    /// <para>Get all vApp networks named like "prod" on all connected Cloud Servers</para>
    /// </example>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVAppNetwork -Type Isolated -Name "*prod*"
    /// </code>
    /// <para>
    /// Gets isolated CIVAppNetworks named like "prod" on all connected Cloud Servers
    /// </para>
    /// </example>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVAppNetwork -Name "*prod*" -Server $server1, $server2 
    /// </code>
    /// <para>
    /// Gets all vApp networks named like "prod" on the specified servers 
    /// </para>
    /// </example>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIOrgVdcNetwork -Name "TestOrgVdcNetworkName" | Get-CIVAppNetwork -Name "*prod*"
    /// </code>
    /// <para>
    /// Gets all vApp networks named like "prod" related to a given org vdc network
    /// </para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "CIVAppNetwork",
        ConfirmImpact = ConfirmImpact.None,
        DefaultParameterSetName = DefaultParamSet)]
    [OutputType(typeof(CIVAppNetwork))]
    public class GetCIVAppNetwork : CIBaseCmdlet, ParallelConnectionExecutor
    {
        #region Members

        /// <summary>
        /// The worker switches on these same strings; each set declared on a parameter needs a
        /// matching case in GetCIVAppNetworkWorker.DoWork.
        /// </summary>
        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";
        private const string GetByVappParamSet = "GetByVapp";
        private const string GetByParentOrgNetworkParamSet = "GetByParentOrgVdcNetwork";
                /// <summary>
        /// 
        /// <para type="description">
        /// The name of the vApp network being retrieved.
        /// </para>
        /// </summary>
        private string[] _name;
        /// <summary>
        /// <para type="description">
        /// The Id(s) of the V app network(s) being retrieved
        /// </para>
        /// </summary>
        private string[] _id;
        /// <summary>
        /// <para type="description">
		///  The Server(s) on which the object is retrieved
        /// </para>
        /// </summary>
		private CIServer[] _server;
        /// <summary>
        /// <para type="description">
        /// The Org Vdc Network(s) related to the vApps.
        /// </para>
        /// </summary>
        private OrgNetworkBase[] _parentOrgNetwork;
        /// <summary>
        /// <para type="description">
        /// The V app network(s) Connection type.
        /// </para>
        /// </summary>
        private CIVAppNetworkConnectionType[] _connectionType;
        /// <summary>
        /// 
        /// <para type="description">
        /// The Cloud vApp(s) from which the V app network(s) are retrieved.
        /// </para>
        /// </summary>
        private CIVApp[] _vapp;
        #endregion

        #region Input Parameters

        /// <summary>
        /// <para type="description">
        /// Used to Get/Find a V app network base parameter id.
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public string[] Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Used to Get/Find a CIVAppNetwork based on given name.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet, Position = 0)]
        [Parameter(ParameterSetName = GetByVappParamSet, Position = 0)]
        [Parameter(ParameterSetName = GetByParentOrgNetworkParamSet, Position = 0)]
        [ValidateNotNullOrEmpty]
        public string[] Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        ///  Used to Get/Find a CIVAppNetwork based on given connection type.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet)]
        [Parameter(ParameterSetName = GetByVappParamSet)]
        [Parameter(ParameterSetName = GetByParentOrgNetworkParamSet)]
        [ValidateNotNullOrEmpty]
        [Alias("Type")]
        public CIVAppNetworkConnectionType[] ConnectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

        /// <summary>
        /// Gets/Finds the CIVAppNetwork by CIVApp.
        /// </summary>
        [Parameter(ParameterSetName = GetByVappParamSet, Mandatory = true, ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]        
        [ObnArgumentTransformation(typeof(CIVApp), Critical = true)]
        [ValidateNotNullOrEmpty]
        public CIVApp[] VApp
        {
            get { return _vapp; }
            set { _vapp = value; }
        }

        /// <summary>
        /// Gets/Finds the CIVAppNetwork by Org Vdc Network
        /// </summary>
        [Parameter(ParameterSetName = GetByParentOrgNetworkParamSet, Mandatory = true, ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]        
        [ObnArgumentTransformation(typeof(OrgNetwork))]
        [ValidateNotNullOrEmpty]
        [Alias("ParentOrgNetwork")]
        public OrgNetworkBase[] ParentOrgVdcNetwork
        {
            get { return _parentOrgNetwork; }
            set { _parentOrgNetwork = value; }
        }
        /// <summary>
        /// <para type="description">
        /// Server object(s) representing the server(s).
        /// If not set, default server is used.
        /// </para>
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }

        #endregion

        #region Cmdlet Methods

        /// <summary>
        /// Never called; the work runs in GetCIVAppNetworkWorker, one per connection.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetCIVAppNetworkWorker class");
        }

        /// <summary>
        /// Puts the VApp and ParentOrgVdcNetwork objects into one list that the base class splits
        /// by server; each comes from its own parameter set, so usually only one is filled.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
            var moListFromParameters = new List<VIObjectCoreInterop>();
            var parameterNames = new List<string>();
            // Stays null when neither object parameter is set, which is the case in the Default
            // and GetById sets.
            moList = null;
            if (!CommonUtil.IsEmpty(VApp))
            {
                parameterNames.Add("VApp");
                moListFromParameters.AddRange(
                    MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp));
            }

            if (!CommonUtil.IsEmpty(ParentOrgVdcNetwork))
            {
                parameterNames.Add("ParentOrgVdcNetwork");
                moListFromParameters.AddRange(
                    MoHelper.ConvertToVersion<VIObjectCoreInterop>(ParentOrgVdcNetwork));
            }

            if (moListFromParameters.Count != 0)
            {
                moList = moListFromParameters.ToArray();
            }

            // Lists only the supplied object parameters, joined with commas, for the base class to
            // refer to.
            parameterName = string.Join(",", parameterNames.ToArray());
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Runs once after all connections finish, so names or ids found on no server produce a
        /// single not-found error each.
        /// </summary>
        protected override void EndProcessingErrorHandled()
        {
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));
            base.EndProcessingErrorHandled();
        }

        #endregion

        #region Modules Methods

        /// <summary>
        /// Note the argument order: name comes before id here, the reverse of GetCIVAppWorker; it
        /// matches this worker's constructor.
        /// </summary>
        public CmdletWorker CreateWorker(
            ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new GetCIVAppNetworkWorker(
                                                  ParameterSetName,
                                                  outputSink,
                                                  connectionId,
                                                  moList.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(),
                                                  _name,
                                                  _id,
                                                  _connectionType);
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion

        #region Cmdlet Worker

        public class GetCIVAppNetworkWorker : CICmdletWorker
        {
            private readonly string _parameterSetName;
            private readonly string[] _name;
            private readonly string[] _id;
            /// <summary>
            /// Unlike the other fields this one is not readonly; it is assigned only in the
            /// constructor.
            /// </summary>
            private  CIVAppNetworkConnectionType[] _connectionType;            
            /// <summary>
            /// The lists start empty, so the parent filters passed to the service are empty arrays,
            /// never null, when nothing was supplied.
            /// </summary>
            private readonly List<CIVAppInterop> _vapp = new List<CIVAppInterop>();   
            private readonly List<OrgNetworkBaseInterop> _orgNetwork = new List<OrgNetworkBaseInterop>();

            public GetCIVAppNetworkWorker(string parameterSetName,
                      ThreadSafeList outputSink, string connectionId, IList<CIObjectCoreInterop> moList, string[] name,
                      string[] id, CIVAppNetworkConnectionType[] connectionType)
                : base(outputSink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _name = name;
                _id = id;
                _connectionType = connectionType;
                // Sorts the per-connection objects into vApps and parent networks; any other kind
                // is skipped without notice.
                if (!CommonUtil.IsEmpty(moList))
                {
                    foreach (var obj in moList)
                    {
                        if (obj is CIVAppInterop)
                        {
                            _vapp.Add(obj as CIVAppInterop);
                        }
                        else if (obj is OrgNetworkBaseInterop)
                        {
                            _orgNetwork.Add(obj as OrgNetworkBaseInterop);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Perform the actual work.
            /// </summary>
            /// <param name="moList">A list of CI objects on which the work will be performed.</param>
            /// <returns>List of the started tasks, if any.</returns>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                // Stays null for an unmatched parameter set, and the loop below would then throw,
                // so every declared set needs a case.
                IEnumerable<CIVAppNetworkInterop> vappNetworks = null;
                switch (_parameterSetName)
                {
                    case DefaultParamSet:
                        // Passes an explicit null parent list so the search is not limited to
                        // particular vApps.
                        vappNetworks = Client.VAppNetworkService.GetVAppNetwork(vapp: null,
                                                                                name: _name, 
                                                                                connectionType: _connectionType);
                        break;
                    case GetByIdParamSet:
                        vappNetworks = Client.VAppNetworkService.GetVAppNetwork(_id);
                        break;
                    case GetByParentOrgNetworkParamSet:
                        // Uses only the parent networks that belong to this worker's connection.
                        vappNetworks = Client.VAppNetworkService.GetVAppNetwork(orgNetwork: _orgNetwork.ToArray(),
                                                                                name: _name,
                                                                                connectionType: _connectionType);
                        break;
                    case GetByVappParamSet:
                        vappNetworks = Client.VAppNetworkService.GetVAppNetwork(vapp: _vapp.ToArray(),
                                                                                name: _name,
                                                                                connectionType: _connectionType);
                        break;
                }
                // Output is written as it is enumerated and may interleave with output from
                // workers on other connections.
                foreach (var vappNetwork in vappNetworks)
                {
                    WriteOutput(vappNetwork);
                }
                return null;
            }
        }
        #endregion


        /// <summary>
        /// Rejects a request that asks only for isolated networks while also naming a parent
        /// network, because an isolated network has no parent to match.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord() {
            if (!CommonUtil.IsEmpty(ConnectionType))
                {
                    // Remains true only when every requested type is Isolated; one non-isolated
                    // type, for example Isolated plus Direct, lets the combination through.
                    bool returnType = true;
                    foreach (var value in ConnectionType)
                    {
                        if(value != CIVAppNetworkConnectionType.Isolated)
                        {
                            returnType = false;
                        }
                    }
                    if (returnType == true && !CommonUtil.IsEmpty(ParentOrgVdcNetwork))
                    {
                        // Terminating, so the whole command stops instead of returning an empty
                        // result for filters that can never match together.
                        throw ExceptionHelper.MakeDistributedTerminatingError(new CIException(
                            "Cloud_GetCIVAppNetwork_TryValidateParameterList_OnProcessRecord_IsolatedWithParentNetwork",
                            VimException.ErrorCategory.InvalidArgument,
                            Strings.Cloud_GetCIVAppNetwork_TryValidateParameterList_OnProcessRecord_IsolatedWithParentNetwork,
                            VimException.VimExceptionSeverity.Terminating));
                    }
                }
                // Returned in every case that does not throw, including when no connection type
                // was given.
                return true;
        }
    }
}
