/*
 * Implements Get-OrgVdc, which finds organization virtual datacenters by ID or by name, optionally
 * limited to given organizations and provider virtual datacenters. GetMoListFromCmdletParameter
 * merges the Org and ProviderVdc objects into one list, and CreateWorker builds a GetOrgVdcWorker
 * for each connection from that list plus Name, Id and the parameter set name. The worker's DoWork
 * sorts the list by type, calls OrganizationVdcService and writes each result.
 * EndProcessingErrorHandled then reports Id or Name values that matched nothing.
 */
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
using System.Text;


namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// Retrieves the specified virtual datacenter for the specified organization.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "OrgVdc", DefaultParameterSetName = DefaultParamSet, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(OrgVdc))]
    public class GetOrgVdc : CIBaseCmdlet, ParallelConnectionExecutor
    {
        #region Fields

        /// <summary>
        /// The worker's DoWork switches on these same constants to pick the ID lookup or the
        /// filtered search.
        /// </summary>
        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";

        private string[] _id;
        private string[] _name;
        private Org[] _org;
        private ProviderVdc[] _providerVdc;
        private CIServer[] _server;

        /// <summary>
        /// Names joined into parameterName by GetMoListFromCmdletParameter; the separator goes only
        /// between two names, so the result is "Org", "ProviderVdc" or "Org,ProviderVdc".
        /// </summary>
        private const string PARAMETER_ORGANIZATION_NAME = "Org";
        private const string PARAMETER_PROVIDERVDC_NAME = "ProviderVdc";
        private const string PARAMETER_NAME_SEPARATOR = ",";

        #endregion

        #region Parameters

        /// <summary>
        /// <para type="description">
        /// Retrieves information about virtual datacenters that have the specified unique identifier. 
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
        /// Retrieves information about virtual datacenters that have the specified names.
        /// Wildcards are permitted.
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
        /// Retrieves information about virtual datacenters in this organization.
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(Org), Critical = true)]
        public Org[] Org {
            get { return _org; }
            set { _org = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Retrieves information about virtual datacenters that use the specified provider virtual datacenter. 
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(ProviderVdc), Critical = true)]
        public ProviderVdc[] ProviderVdc {
            get { return _providerVdc; }
            set { _providerVdc = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Cloud Director server on which the virtual datacenter should be retrieved. From the pool of 
        /// connected servers one which has a session will be returned.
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
        /// Throws unconditionally; the lookup runs in GetOrgVdcWorker.DoWork, reached through
        /// CreateWorker.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetOrgVdcWorker class");
        }

        /// <summary>
        /// When both Org and ProviderVdc are empty, the base implementation supplies all three out
        /// values; otherwise the objects of both filters are merged into one list, orgs first.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
            if (CommonUtil.IsEmpty(Org) && CommonUtil.IsEmpty(ProviderVdc))
            {
                base.GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);
                return;
            }

            List<VIObjectCoreInterop> list = new List<VIObjectCoreInterop>();

            moList = null;
            // Defaults for the filtered path: moList stays null if the conversions below add no
            // objects.
            parameterName = string.Empty;
            StringBuilder nameList = new StringBuilder();

            if (!CommonUtil.IsEmpty(Org))
            {
                nameList.Append(PARAMETER_ORGANIZATION_NAME);
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org));
            }

            if (!CommonUtil.IsEmpty(ProviderVdc))
            {
                // With both filters given, "Org" then "," then "ProviderVdc" yields
                // "Org,ProviderVdc"; with only ProviderVdc the builder is still empty, so no
                // leading comma is added.
                if(nameList.Length > 0)
                {
                    nameList.Append(PARAMETER_NAME_SEPARATOR);
                }
                nameList.Append(PARAMETER_PROVIDERVDC_NAME);
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(ProviderVdc));
            }

            if (list.Count != 0)
            {
                moList = list.ToArray();
            }

            parameterName = nameList.ToString();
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
        /// Called once per connection; the filter objects travel inside the downcast moList, while
        /// Name and Id are passed separately.
        /// </summary>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new GetOrgVdcWorker(ParameterSetName, outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), Name, Id);
        }

        /// <summary>
        /// Sends a result object to the pipeline through WriteObject.
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion

        #region GetOrgVdcWorker
        /// <summary>
        /// Per-connection worker that keeps only the parameter set, names and IDs; filter objects
        /// are sorted by type inside DoWork rather than in the constructor.
        /// </summary>
        public class GetOrgVdcWorker : CICmdletWorker
        {
            private readonly string _parameterSetName;
            private readonly string[] _id;
            private readonly string[] _name;

            public GetOrgVdcWorker(string parameterSetName, ThreadSafeList sink, string connectionId, IList<CIObjectCoreInterop> moList, string[] name, string[] id)
                : base(sink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _id = id;
                _name = name;
            }

            /// <summary>
            /// Rebuilds the Org and ProviderVdc groups from moList on each call and skips objects
            /// of any other type. A null moList leaves both lists empty, and in the Default set
            /// those empty lists are still passed to the service.
            /// </summary>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                IList<OrgInterop> org = new List<OrgInterop>();
                IList<ProviderVdcInterop> providerVdc = new List<ProviderVdcInterop>();

                if (moList != null)
                {
                    foreach (CIObjectCoreInterop obj in moList)
                    {
                        if (obj is OrgInterop)
                        {
                            org.Add((OrgInterop)obj);
                        }
                        else if (obj is ProviderVdcInterop)
                        {
                            providerVdc.Add((ProviderVdcInterop)obj);
                        }
                    }
                }
                
                IEnumerable<OrgVdcInterop> orgVdcs = null;

                // Default passes the names plus both filter lists; GetById passes only the IDs.
                switch (_parameterSetName)
                {
                    // Search for virtual datacenters
                    case DefaultParamSet:
                        orgVdcs = Client.OrganizationVdcService.GetOrganizationVdc(_name, org, providerVdc);
                        break;
                    // Search for virtual datacenters by ID
                    case GetByIdParamSet:
                        orgVdcs = Client.OrganizationVdcService.GetOrganizationVdc(_id);
                        break;
                }

                // Each result goes out through WriteOutput as it is enumerated; no TaskInterop
                // list is returned.
                foreach (var item in orgVdcs)
                    WriteOutput(item);

                return null;
            }
        }
        #endregion
    }
}
