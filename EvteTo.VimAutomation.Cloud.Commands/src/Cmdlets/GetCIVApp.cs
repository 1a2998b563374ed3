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
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">
    /// The Get-CIVApp cmdlet retrieves the vApps that exist on a local 
    /// computer or a server. vApps are defined and deployed in vCloud from
    /// views and are used as a packaging format for software solutions 
    /// delivered as a set of one or more virtual machines.
    /// </para>
    /// <para type="description">
    /// The Get-CIVApp cmdlet retrieves the vApps that exist on a local 
    /// computer or a server. vApps are defined and deployed in vCloud from
    /// views and are used as a packaging format for software solutions 
    /// delivered as a set of one or more virtual machines.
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
    ///   <description>If a required argumant is null or not given. e.g. Server</description>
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
    ///   <description>Lists all vApps that match the Name, Status and other filters</description>
    ///  </listItem>
    ///  <listItem>
    ///   <term>GetById</term>
    ///   <description>Finds vApps(s) given their id(s)</description>
    ///  </listItem>
    /// </list>
    /// </para>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVApp "myTestVApp"
    /// </code>
    /// <para>Retrieve the vApp named "myTestVApp"
    /// </para>
    /// </example>
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVApp -Name "*test*" -Server $server    
    /// </code>
    /// <para>
    /// Retrieve the vApps from the specified Server with "test" in their name   
    /// </para>
    /// </example> 
    /// 
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVApp "VApp_01", "VApp_New" -Server $server1, $server2    
    /// </code>
    /// <para>
    /// Retrieve the vApps "VApp_01" and "VApp_New" from the specified Servers
    /// </para>
    /// </example>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> $OrgVdcNetwork = Get-CIOrgVdcNetwork "ContractorDHCPNet"
    /// PS C:\> Get-CIVApp -OrgVdcNetwork $OrgVdcNetwork   
    /// </code>
    /// <para>
    /// Retrieve the vApps related to the specified Server and Org Vdc Network
    /// </para>
    /// </example> 
    /// 
    /// <example>
    /// <code>
    /// PS C:\> $Vdc = Get-CIOrgVdc "ContractorVdc" -Server "https://Server/cloud"
    /// PS C:\> Get-CIVApp -OrgVdc $Vdc
    /// </code>
    /// <para>Retrieve the vApps by specific vDC and Server</para>
    /// </example> 
    /// 
    /// <example>
    /// <code>
    /// PS C:\> $Org = Get-Org -Server "https://Server/cloud" "Contractor2Organization"
    /// PS C:\> $User = Get-CIUser -Org $Org "TestUser" 
    /// PS C:\> Get-CIVApp -Org $Org -Owner $User
    /// </code>
    /// <para>Retrieves all vApps from a specific Vdc organization that belong to a specific user owner</para>
    /// </example>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVApp -Name "*testbetavapp*"    
    /// </code>
    /// <para>Retrieve all vApps from every connected Server  with "testbetavapp" in their name.
    /// </para>
    /// </example>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> Get-CIVApp -Name "testvApp_alpha*" -Status Unresolved  
    /// </code>
    /// <para>Retrieves all vApps from all connected Servers that have name that begins with "testvApp_alpha" in their name and their status is  set to Unresolved.
    /// This can be used when you need to find vApps that have been imported and are incomplete or broken for some reason.
    /// </para>
    /// </example>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> Get-CIServer | Get-CIVApp -Name "*production*" -OrgVdc (Get-CIOrg "FastIdeasOrg" | Get-OrgVdc "FastIdeasVDC")    
    /// </code>
    /// <para>
    /// Pipeline passes the Server for all vApps for specific vdc organization 
    /// </para>
    /// </example> 
    [Cmdlet(VerbsCommon.Get, "CIVApp",
        ConfirmImpact = ConfirmImpact.None,
        DefaultParameterSetName = DefaultParamSet)]
    [OutputType(typeof(CIVApp))]
    public class GetCIVApp : CIBaseCmdlet, ParallelConnectionExecutor
    {
        #region Members

        /// <summary>
        /// Parameter set names; the worker switches on these same strings, so renaming one here
        /// without the matching case leaves the worker with no branch for it.
        /// </summary>
        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";
        /// <summary>
        /// 
        /// <para type="description">
        /// The name of the vApp being retrieved.
        /// </para>
        /// </summary>
        string[] _name;
        /// <summary>
        /// Represents Cloud vApps Ids
        /// </summary>
        private string[] _id;
        /// <summary>
        /// <para type="description">
		///  The Server(s) on which the object is retrieved
        /// </para>
        /// </summary>
		private CIServer[] _server;
        /// <summary>
        /// The Org(s) that the vApps belong to
        /// </summary>
        private Org[] _org;
        /// <summary>
        /// The Org Vdc Network(s) related to the vApps.
        /// </summary>
        private OrgNetworkBase[] _orgNetwork;
        /// <summary>
        /// The Org Vdc(s) with their existing vApps.       
        /// </summary>
        private OrgVdc[] _orgVdc;
        /// <summary>
        /// The CI User(s) as the owner of the vApps.
        /// </summary>
        private CIUser[] _owner;
        /// <summary>
        /// The Status of the vApps.
        /// </summary>
        private CIVAppStatus[] _status;

        #endregion

        #region Input Parameters

        /// <summary>
        /// Used to Get/Find a CIVApp based on given id.
        /// </summary>
        [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public string[] Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Used to Get/Find a CIVApp based on given name.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet, Position = 0)]
        [ValidateNotNullOrEmpty]
        public string[] Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Server objects representing the Servers.
        /// If not set, default Servers are used.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// Used to Get/Find a vApp by a given Org.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(Org), Critical = true)]
        public Org[] Org
        {
            get { return _org; }
            set { _org = value; }
        }

        /// <summary>
        /// Used to Get/Find a vApp by a given Org Network.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        [Alias("OrgNetwork")]
        [ObnArgumentTransformation(typeof(OrgNetwork), Critical = true)]
        public OrgNetworkBase[] OrgVdcNetwork
        {
            get { return _orgNetwork; }
            set { _orgNetwork = value; }
        }

        /// <summary>
        /// Used to Get/Find a vApp by a given OrgVdc.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(OrgVdc), Critical = true)]
        public OrgVdc[] OrgVdc
        {
            get { return _orgVdc; }
            set { _orgVdc = value; }
        }

        /// <summary>
        /// Used to Get/Find a vApp by a given owner.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(CIUser), Critical = true)]
        public CIUser[] Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        /// Used to Get/Find a vApp by a given Status.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        public CIVAppStatus[] Status
        {
            get { return _status; }
            set { _status = value; }
        }

        #endregion

        #region Cmdlet Methods

        /// <summary>
        /// Never called for this cmdlet; the work runs in GetCIVAppWorker, created per connection
        /// through CreateWorker.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client,
            List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetCIVAppWorker class");
        }

        /// <summary>
        /// Collects the object-valued filters (Org, OrgVdcNetwork, OrgVdc, Owner) into one list
        /// that the base class splits by connection before creating workers.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
            var moListFromParameters = new List<VIObjectCoreInterop>();
            // Left null, not empty, when no object filter was given, so the base class can tell
            // "no objects" from "objects given".
            moList = null;

            var parameterNames = new List<string>();

            // Each block runs only when its parameter holds at least one item, so parameterNames
            // lists only the filters the caller actually supplied.
            if (!CommonUtil.IsEmpty(Org))
            {
                parameterNames.Add("Org");
                moListFromParameters.AddRange(
                    MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org));
            }

            if (!CommonUtil.IsEmpty(OrgVdcNetwork))
            {
                parameterNames.Add("OrgVdcNetwork");
                moListFromParameters.AddRange(
                    MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdcNetwork));
            }

            if (!CommonUtil.IsEmpty(OrgVdc))
            {
                parameterNames.Add("OrgVdc");
                moListFromParameters.AddRange(
                    MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdc));
            }

            if (!CommonUtil.IsEmpty(Owner))
            {
                parameterNames.Add("Owner");                
                moListFromParameters.AddRange(
                    MoHelper.ConvertToVersion<VIObjectCoreInterop>(Owner));
            }

            // With no object filters, moList stays null and the search is limited only by name,
            // status and server.
            if (moListFromParameters.Count != 0)
            {
                moList = moListFromParameters.ToArray();
            }

            // Joined names, for example "Org,Owner" when both were supplied, so the base class can
            // name the source parameters.
            parameterName = string.Join(",", parameterNames.ToArray());
            // False: the Server parameter also takes part in choosing connections, not only in
            // resolving names to objects.
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Runs after all workers have finished, so a name or id that matched nothing on any server
        /// is reported once rather than once per server.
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
        /// Called once per connection; moList holds only the objects that belong to connectionId,
        /// downcast to the cloud interop type the worker expects.
        /// </summary>
        public CmdletWorker CreateWorker(
            ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            // Only id, name and status go in as plain values; the object filters travel inside
            // moList and are split out again by the worker's constructor.
            return new GetCIVAppWorker(
                                    ParameterSetName,
                                    outputSink,
                                    connectionId,
                                    moList.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(),
                                    _id,
                                    _name,
                                    _status);
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #endregion

        #region Cmdlet Worker
        /// <summary>
        /// The GetCIVAppWorker class is the worker engine for Get-CIVApp Powershell cmdlet.
        /// The engine handles the logic for the different parameter sets.
        /// </summary>
        public class GetCIVAppWorker : CICmdletWorker
        {
            #region Members

            private readonly string[] _name;
            private readonly CIVAppStatus[] _status;
            private readonly string _parameterSetName;
            /// <summary>
            /// Represents the Cloud vApp Ids
            /// </summary>
            private readonly string[] _id;
            /// <summary>
            /// The Cloud Orgs
            /// </summary>
            private readonly OrgInterop[] _org;
            /// <summary>
            /// The Org Vdc Networks
            /// </summary>
            private readonly OrgNetworkBaseInterop[] _orgVdcNetwork;
            /// <summary>
            /// The Org Vdcs
            /// </summary>
            private readonly OrgVdcInterop[] _orgVdc;
            /// <summary>
            /// The owner of the Cloud vApps.
            /// </summary>
            private readonly CIUserInterop[] _owner;

            #endregion

            #region Constructors

            /// <summary>
            /// Sorts the mixed object list back into one typed array per filter kind; kinds that
            /// were not supplied end up as empty arrays, never null.
            /// </summary>
            public GetCIVAppWorker(string parameterSetName,
                                   ThreadSafeList outputSink, string connectionId, IList<CIObjectCoreInterop> moList,
                                   string[] id, string[] name, CIVAppStatus[] status)
                : base(outputSink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _id = id;
                _name = name;
                _status = status;
                List<OrgInterop> orgList = new List<OrgInterop>();
                List<OrgNetworkBaseInterop> orgVdcNetworkList = new List<OrgNetworkBaseInterop>();
                List<OrgVdcInterop> orgVdcList = new List<OrgVdcInterop>();
                List<CIUserInterop> ownerList = new List<CIUserInterop>();
                if (!CommonUtil.IsEmpty(moList))
                {
                    foreach (var o in moList)
                    {
                        // The network check comes first so that a network object is never taken
                        // for one of the other kinds; an object of none of the four kinds is
                        // skipped without notice.
                        if (o is OrgNetworkBaseInterop)
                        {
                            orgVdcNetworkList.Add(o as OrgNetworkBaseInterop);
                        }
                        else if (o is OrgInterop)
                        {
                            orgList.Add(o as OrgInterop);
                        }
                        else if (o is OrgVdcInterop)
                        {
                            orgVdcList.Add(o as OrgVdcInterop);
                        }
                        else if (o is CIUserInterop)
                        {
                            ownerList.Add(o as CIUserInterop);
                        }
                    }
                }
                _org = orgList.ToArray();
                _orgVdcNetwork = orgVdcNetworkList.ToArray();
                _orgVdc = orgVdcList.ToArray();
                _owner = ownerList.ToArray();
            }
            #endregion

            #region Methods

            /// <summary>
            /// Perform the actual work.
            /// </summary>
            /// <param name="moList">A list of CI objects on which the work will be performed.</param>
            /// <returns>List of the started tasks, if any.</returns>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                // Stays null if the parameter set matches neither case; the loop below then fails,
                // so every set declared on the cmdlet needs a case here.
                IEnumerable<CIVAppInterop> vapps = null;
                switch (_parameterSetName)
                {
                    case DefaultParamSet:
                        // One call with all filters; the service combines them, and empty filter
                        // arrays leave that criterion unrestricted.
                        vapps = Client.VAppService.GetCloudVApp(_name, _org, _orgVdcNetwork, 
                                                                _orgVdc, _owner, _status);
                        break;
                    case GetByIdParamSet:
                        vapps = Client.VAppService.GetCloudVApp(_id);
                        break;
                }

                // Results are written as they are enumerated, so output from one connection can
                // interleave with output from others running in parallel.
                foreach (var currVApp in vapps)
                {
                    WriteOutput(currVApp);
                }
                // Null because only queries run here; no tasks are started that the caller would
                // have to wait for.
                return null;
            }

            #endregion
        }
        #endregion
    }
}
