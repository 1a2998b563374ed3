using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// Parameter sets split lookup by identifier from lookup by name and organization; only Server
    /// is shared by both, so Id cannot be combined with Name, Org or MyOrgOnly.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "Catalog", DefaultParameterSetName = DefaultParamSet, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Catalog))]
    public class GetCatalog : CIBaseCmdlet, ParallelConnectionExecutor
    {
        /// <summary>
        /// These strings are also the switch labels in GetCatalogWorker.DoWork, so renaming one
        /// here changes which branch runs.
        /// </summary>
        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";

        #region Cmdlet Implementation

        /// <summary>
        /// Backing field read directly by CreateWorker, so the worker receives the same array the
        /// Name parameter was bound to.
        /// </summary>
        private string[] _name;

        /// <summary>
        /// Gets or sets the catalog identifiers.
        /// </summary>
        [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public string[] Id { get; set; }

        /// <summary>
        /// Gets or sets the catalog names.
        /// </summary>
        [Parameter(Position = 0, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        public string[] Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets the organization.
        /// </summary>
        [Parameter(ValueFromPipeline = true,
            ParameterSetName = DefaultParamSet)]
        [ObnArgumentTransformation(typeof(Org), Critical = true)]
        public Org[] Org { get; set; }

        /// <summary>
        /// Gets or sets whether to get catalogs from the organization to
        /// which the user is currently logged in.
        /// </summary>
        [Parameter(ParameterSetName = DefaultParamSet)]
        public SwitchParameter MyOrgOnly { get; set; }

        /// <summary>
        /// Gets or sets the servers.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        /// <summary>
        /// Gets the catalogs of a MoList.
        /// </summary>
        /// <param name="client">The client to execute a cmdlet against.</param>
        /// <param name="moList">The mo list.</param>
        /// <returns>A list of tasks or null if the work for the cmdlet is
        /// complete.</returns>
        protected override List<TaskInterop> DoWork(Interop.V1.CIClient client, List<VIObjectCoreInterop> moList)
        {
            // ProcessRecord is disabled. The logic is using the SDK and doesn't use techniques
            // that are not safe in a multi-threaded environment.
            throw new NotImplementedException("The cmdlet logic is implemented in GetCatalogWorker class");
        }

        /// <summary>
        /// Extract the Organization object from Org parameter.
        /// </summary>
        /// <remarks>
        /// Segregates the instances of Organizations for GetCatalogWorker, as for CloudLogin, MoList
        /// would be empty and the only way to get those instances is looking into input objects.
        /// </remarks>
        /// <param name="moList">A list of organization objects. Null if in Id parameter set.</param>
        /// <param name="parameterName">The name of the parameter which provided the mo list.</param>
        /// <param name="isServerParameterObnOnly">True if the server handling the mo list should be obn.</param>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // Org objects are gathered into a separate list first so moList can stay null when
            // nothing was supplied, rather than becoming an empty array.
            List<VIObjectCoreInterop> moIdList = new List<VIObjectCoreInterop>();
            moList = null;

            // Reported as the source parameter even in the Id set, where Org is never bound and
            // moList stays null.
            parameterName = "Org";

            // Org
            if (!CommonUtil.IsEmpty(Org))
            {
                moIdList.AddRange(Org.ConvertToVersion<VIObjectCoreInterop>());
            }

            if (moIdList.Count > 0)
            {
                moList = moIdList.ToArray();
            }

            // False lets the server for Org objects come from the Server parameter or the current
            // connections, not only from the objects themselves.
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Creates the worker object that should perform the activity.
        /// </summary>
        /// <param name="outputSink">The object that should collect the output.</param>
        /// <param name="connectionId">The id of the connection to be used
        /// by the worker.</param>
        /// <param name="moList">A list of managed objects to work on.</param>
        /// <returns></returns>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
            List<VIObjectCoreInterop> moList)
        {
            // MyOrgOnly is passed as a SwitchParameter and converted to bool only inside the
            // worker.
            return new GetCatalogWorker(ParameterSetName, outputSink, connectionId,
                moList.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(),
                _name, Id, MyOrgOnly);
        }

        /// <summary>
        /// Writes a catalog as a cmdlet output.
        /// Used by the worker, which doesn't have access to WriteObject 
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        /// <summary>
        /// Called if no overriding method was called.
        /// </summary>
        /// <exception cref="System.Exception">If there was an exception during the cmdlet run.</exception>
        protected override void EndProcessingErrorHandled()
        {
            // Runs after every connection's worker has finished, so an identifier or name counts
            // as missing only if no server returned a match.
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));

            // Called last so the not-found errors are reported before the base end-of-processing
            // logic runs.
            base.EndProcessingErrorHandled();
        }

        #endregion

        #region Worker class

        /// <summary>
        /// Created once per connection by CreateWorker and runs against that connection's Client,
        /// so it holds only copies of the parameter values.
        /// </summary>
        public class GetCatalogWorker : CICmdletWorker
        {
            private readonly string _parameterSetName;
            private readonly string[] _id;
            private readonly string[] _name;
            private readonly Org[] _organization;
            private readonly SwitchParameter _myOrganizationOnly;

            /// <summary>
            /// Initializes a new instance of the <see cref="GetCatalogWorker"/> class.
            /// </summary>
            /// <param name="parameterSetName">The name of the used parameter set.</param>
            /// <param name="sink">The object that should collect the output.</param>
            /// <param name="connectionId">The id of the connection to be used
            /// by the worker.</param>
            /// <param name="moList">A list of managed objects to work on.</param>
            /// <param name="name">The name or names of the searched catalog </param>
            /// <param name="id">The identifier or identifiers of the searched catalog </param>
            /// <param name="myOrganizationOnly">True if only results from the session's
            /// organization are wanted. False by default</param>
            public GetCatalogWorker(string parameterSetName, ThreadSafeList sink,
                                    string connectionId, List<CIObjectCoreInterop> moList,
                                    string[] name, string[] id,
                                    SwitchParameter myOrganizationOnly)
                : base(sink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _id = id;
                _myOrganizationOnly = myOrganizationOnly;
                _name = name;

                // When no Org objects were supplied, _organization stays null and the catalog
                // service gets no organization filter.
                if (!CommonUtil.IsEmpty(moList))
                {
                    // Assumes every element is an Org, since GetMoListFromCmdletParameter builds
                    // moList only from the Org parameter.
                    var orgList = moList.DowncastList<CIObjectCoreInterop, OrgInterop>();
                    _organization = orgList.ToArray();
                }
            }

            /// <summary>
            /// Gets the catalogs of a MoList.
            /// </summary>
            /// <param name="moList">The mo list.</param>
            /// <returns>A list of tasks or null if the work for the cmdlet is completed.</returns>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                IEnumerable<CatalogInterop> stream = null;
                // Any other parameter set name leaves stream null, and the foreach below would
                // then throw NullReferenceException.
                switch (_parameterSetName)
                {
                  case DefaultParamSet:
                    stream = Client.CatalogService
                        .GetCloudCatalog(_name, _organization, (bool)_myOrganizationOnly);
                    break;
                    
                case GetByIdParamSet:
                    stream = Client.CatalogService.GetCloudCatalog(_id);
                    break;
                }
                // Each catalog is written to the shared output sink as soon as the service returns
                // it.
                foreach (var result in stream)
                {
                    base.WriteOutput(result);
                }

                // Return null since published results are used.
                return null;
            }
        }
        #endregion
    }
}
