using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Collections;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">This cmdlet retrieves all the VAppTemplates from vCloud Server. The cmdlet supports filtering based on CloudId/CatalogId and Name. </para>
    /// </summary>
    //
    // PARAMETERS
    // Name specifies the CloudVAppTemplate name.
    // Id specifies the CloudVAppTemplate identifier.
    //
    // DESCRIPTION
    // This cmdlet gets all the CloudVAppTemplates.
    // If name is specified, the cmdlet uses it as a filter.
    //     
    // If Catalog parameter is specified, the result is restricted to objects in these
    // catalogs, otherwise all the catalogs the user has access to are searched.
    //
    // If Id is specified, GetCIVAppTemplate will resolves the given Id to a Cloud object and 
    // returns it. Id and Name parameter set is mutual exclusive.
    //
    // Eventually, the cmdlet will return the res object to the pipeline.
    [Cmdlet(VerbsCommon.Get, "CIVAppTemplate", DefaultParameterSetName = DefaultParamSet)]
    [OutputType(typeof(CIVAppTemplate))]
    public class GetCIVAppTemplate : CIBaseCmdlet, ParallelConnectionExecutor
    {
        #region Parameter Set Constants

        private const string GetByIdParamSet = "GetById";
        private const string DefaultParamSet = "Default";

        #endregion

        #region Members

        private string[] _id;

        private string[] _name;

        #endregion

        #region Parameters
        /// <summary>
        /// Parameter Id specifies the Cloud id of Ids of the VAppTemplates to match.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetByIdParamSet)]
        [ValidateNotNullOrEmpty]
        public string[] Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Parameter Name specifies the name of the VAppTemplate to match.
        /// </summary>
        [Parameter(Position = 0, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        public string[] Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Parameter Catalog specifies the Catalog where the CloudVAppTemplate should be retrieved
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(Catalog), Critical = true)]
        public Catalog[] Catalog { get; set; }

        /// <summary>
        /// Parameter Owner specifies the CloudVAppTemplate owner.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(CIUser), Critical = true)]
        public CIUser[] Owner { get; set; }

        /// <summary>
        /// Parameter Server specifies CloudServers to restrict the result set
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        #endregion

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.TryValidateParameterListEx_OnProcessRecord"/>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Check if owner and catalog parameters are different 
            // objects from the same server if both are provided
            if (!CommonUtil.IsEmpty(Catalog) && !CommonUtil.IsEmpty(Owner))
            {
                // Every catalog is compared with every owner, so one mismatched pair is enough to
                // reject the whole call before any worker is created.
                foreach (var c in Catalog)
                {
                    var catalog = (CatalogInterop) c;
                    foreach (CIUserInterop u in Owner)
                    {
                        // Client identity shows the server connection; a catalog and an owner from
                        // different servers could never be matched by one query, so the call fails
                        // rather than returning nothing.
                        if (catalog.GetClient() != u.GetClient())
                        {
                            throw new InvalidArgument("Cmdlets_GetCloudVAppTemplate_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer",
                                                       ErrorCategory.InvalidArgument, Strings.Cmdlets_GetCloudVAppTemplate_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer
                                                       );
                        }
                    }
                }
            }

            // Reaching here means either parameter is empty or all pairs share one client.
            return true;
        }

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.GetMoListFromCmdletParameter"/>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                              out string parameterName,
                                                              out bool isServerParameterObnOnly)
        {
            // Catalogs and owners are merged into one list; the worker separates them again by
            // runtime type.
            var list = new List<VIObjectCoreInterop>();
            moList = null;
            parameterName = null;

            // Get MO List from Catalog parameter
            if (!CommonUtil.IsEmpty(Catalog))
            {
                parameterName = "Catalog";
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Catalog));
            }

            // Get MO List from Owner parameter
            if (!CommonUtil.IsEmpty(Owner))
            {
                // This overwrites the name set for Catalog, so when both are given the reported
                // parameter name is ",Owner" alone.
                parameterName = ",Owner";
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Owner));
            }

            if (list.Count != 0)
            {
                // moList stays null, not empty, when neither Catalog nor Owner was given.
                moList = list.ToArray();
            }

            isServerParameterObnOnly = false;
        }

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.DoWork"/>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            // Work runs per connection through CreateWorker, so this single-client path must not
            // be reached.
            throw new NotImplementedException("The cmdlet logic is implemented in GetCatalogWorker class");
        }

        protected override void EndProcessingErrorHandled()
        {
            // Runs after all workers have finished, so each Id or Name that matched no written
            // object is reported once across all servers.
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));

            base.EndProcessingErrorHandled();
        }

        #region ParallelConnectionExecutor

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.ParallelConnectionExecutor.CreateWorker"/>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
                                                          List<VIObjectCoreInterop> moList)
        {
            // The worker gets the raw parameter set name and arrays; Catalog and Owner come only
            // through moList.
            var worker = new GetCIVAppTemplateWorker(ParameterSetName, outputSink, connectionId,
                                                                    CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList),
                                                                      _name, _id);
            return worker;
        }

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.ParallelConnectionExecutor.WriteOutput"/>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #endregion

        #region GetCIVAppTemplateWorker

        /// <summary>
        /// A worker class, that invokes the vCloudService to retrieve the Cloud VAppTemplates.
        /// </summary>
        public class GetCIVAppTemplateWorker : CICmdletWorker
        {
            private readonly string _parameterSetName;

            private readonly string[] _id;

            private readonly string[] _name;

            private readonly CatalogInterop[] _catalog;

            private readonly CIUserInterop[] _owner;

            public GetCIVAppTemplateWorker(string parameterSetName, ThreadSafeList sink, string connectionId,
                                        List<CIObjectCoreInterop> moList, string[] name, string[] id)
                : base(sink, connectionId, moList)
            {
                _parameterSetName = parameterSetName;
                _id = id;
                _name = name;

                // Items that are neither catalogs nor users are dropped silently here.
                var catalogList = new List<CatalogInterop>();
                var ownerList = new List<CIUserInterop>();
                if (!CommonUtil.IsEmpty(moList))
                {
                    foreach (var moRef in moList)
                    {
                        if (moRef is CatalogInterop)
                        {
                            catalogList.Add((CatalogInterop) moRef);
                        }
                        else if (moRef is CIUserInterop)
                        {
                            ownerList.Add((CIUserInterop) moRef);
                        }
                    }

                    // Fields stay null rather than becoming empty arrays, which the service call
                    // reads as no filter.
                    if (!CommonUtil.IsEmpty(catalogList))
                    {
                        _catalog = catalogList.ToArray();
                    }

                    if (!CommonUtil.IsEmpty(ownerList))
                    {
                        _owner = ownerList.ToArray();
                    }
                }
            }

            /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.DoWork"/>
            protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
            {
                // Get the matching vApp templates
                IEnumerable<CIVAppTemplateInterop> vaList = null;
                // Any other parameter set leaves vaList null and the foreach below throws.
                switch (_parameterSetName)
                {
                    case DefaultParamSet:
                        // Copies are passed so the service cannot change the worker's arrays; null
                        // still means "all catalogs" or "any owner".
                        vaList = Client.VAppTemplateService.GetCloudVAppTemplate(_name, _catalog != null ? new List<CatalogInterop>(_catalog) : null, 
                                                                                 _owner == null ? null : new List<CIUserInterop>(_owner));
                        break;
                    case GetByIdParamSet:
                        vaList = Client.VAppTemplateService.GetCloudVAppTemplate(_id);
                        break;
                }

                // Write the matching CloudVAppTemplates
                foreach (var va in vaList)
                {
                    WriteOutput(va);
                }

                return null;
            }

        }
        #endregion GetCIVAppTemplateWorker
    }
}
