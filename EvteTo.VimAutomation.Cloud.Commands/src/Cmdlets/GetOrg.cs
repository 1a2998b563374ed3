using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using System.Management.Automation;

using CloudResources = EvteTo.VimAutomation.Cloud.Commands.Resources.Strings;


namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// Retrieves the specified instantiated organization.
    /// </summary>
    [Cmdlet(       VerbsCommon.Get, "Org",
            DefaultParameterSetName = DefaultParamSet, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(   typeof(Org), typeof(AdminOrg))]
    public class GetOrg : CIBaseCmdlet, ParallelConnectionExecutor
    {
        #region Fields
        /// <summary>
        /// The values of these two constants must match the ParameterSetName strings on the
        /// parameters, because the worker switches on the same strings to pick a query.
        /// </summary>
        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";

        private string[] _name;
        private string[] _id;
        private CIServer[] _server;

        #endregion

        #region Parameters
        /// <summary>
        /// <para type="description">
        /// Retrieves information about organizations that have the specified unique identifier. 
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetByIdParamSet, Mandatory = true)]
        public string[] Id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information about organizations that have the specified names. 
        /// Wildcards are permitted.
        /// </para>
        /// </summary>
        [Parameter(Position = 0, ParameterSetName = DefaultParamSet)]
        public string[] Name {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Cloud Director server on which the organizations should be retrieved. From the 
        /// pool of connected servers one which has a session will be returned.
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
        /// The base cmdlet never reaches this, since all querying goes through CreateWorker; the
        /// exception only marks a path that should not run.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetOrgWorker class");
        }

        /// <summary>
        /// The error reporting runs after all workers have finished, so every Id or Name value that
        /// matched no returned object gets a nonterminating error.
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
        /// This is called once per connection. The worker gets copies of the parameter set name and
        /// the filters, so it never reads cmdlet state from its own thread.
        /// </summary>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new GetOrgWorker(ParameterSetName, outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), Name, Id);
        }

        /// <summary>
        /// Workers route their results here instead of calling WriteObject themselves, keeping
        /// pipeline writes on the cmdlet.
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion

        #region GetOrgWorker
        /// <summary>
        /// Runs the query for one server connection. Its results go to the shared thread-safe sink.
        /// </summary>
        public class GetOrgWorker : CICmdletWorker
        {
            private readonly string _parameterSetName;
            private readonly string[] _id;
            private readonly string[] _name;


            public GetOrgWorker(string parameterSetName, ThreadSafeList sink, string connectionId,
                                List<CIObjectCoreInterop> moList, string[] name, string[] id)
                : base(sink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _id = id;
                _name = name;
            }

            /// <summary>
            /// If the parameter set name matches neither case, orgs stays null and the foreach
            /// throws. Both case labels must therefore stay in step with the constants.
            /// </summary>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                IEnumerable<OrgInterop> orgs = null;

                switch (_parameterSetName)
                {
                    // Search for Orgs
                    case DefaultParamSet:
                        // A null _name, meaning Name was not given, is passed through unchanged to
                        // the organization service.
                        orgs = Client.OrganizationService.GetCloudOrganization(_name);
                        break;
                    // Search for Org by ID
                    case GetByIdParamSet:
                        orgs = Client.OrganizationService.GetCloudOrganizationById(_id);
                        break;
                }

                foreach (var org in orgs)
                {
                    WriteOutput(org);
                }

                // The method returns null because it starts no server-side tasks.
                return null;
            }
        }
        #endregion
    }
}
