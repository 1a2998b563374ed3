using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1; // For core service ops
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using ExternalNetwork = EvteTo.VimAutomation.Cloud.Types.V1.ExternalNetwork;
using Media = EvteTo.VimAutomation.Cloud.Types.V1.Media;
using NetworkPool = EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using OrgNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgNetwork;
using ProviderVdc = EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">Retrieves a specific view object. </para>
    /// </summary>
    /// <remarks>
    /// This cmdlet retrieves a specific view object.
    /// </remarks>
    /// <parameter name="Id">
    /// Id of the view object.
    /// </parameter>
    /// <parameter name="ViewLevel">
    /// Determines the levels of nested resource elements is returned.
    /// <p>
    /// The list of view levels:
    /// <list type="number">
    ///     <item>Minimal</item>
    ///     <item>Essential</item>
    ///     <item>Full</item>
    /// </list>
    /// </p>
    /// </parameter>
    /// <parameter name="Server">
    /// Specifies vCloud Servers to restrict the result set.
    /// </parameter>
    /// <parameter name="CIObject">
    /// Accepts the ref-based HATEOAS objects for which a view object will be retrieved.
    /// </parameter>
    /// <parameter name="SearchResult">
    /// Accepts a record result of the Search cmdlet for which a view will be retrieved,
    /// if the record contains the field <b>Id</b> or <b>Href</b>.
    /// </parameter>
    /// <example>
    /// <code>PS C:\> Get-CIOrg "dev" | Get-CiView</code>
    /// <para>This example shows how to return an Admin representation of an Org.</para>
    /// </example>
    /// <example>
    /// <code>PS C:\> Get-CIOrg "dev" | Get-CiView -ViewLevel "Full"</code>
    /// <para>This example shows how to return an Admin representation of an Org with its nested properties presented.</para>
    /// </example>
    /// <example>
    /// <code>PS C:\> Search-Cloud -QueryType "orgs"  | Get-CiView -ViewLevel "Full"</code>
    /// <para>This example shows how to run a query and to convert the output objects to HATEOAS with their nested properties presented.</para>
    /// </example>
    /// <example>
    /// <code>PS C:\> Get-CiView -Id "urn:vcloud:catalog:12345678-1234-1234-1234-1234567890"</code>
    /// <para>This example shows how to resolve a resource Id to an Admin representation of this resource.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "CIView", DefaultParameterSetName = GET_BY_CIOBJECT_PSET)]
    [OutputType(typeof (SchemaConvertable))]
    public partial class GetCiView : CIBaseCmdlet, ParallelConnectionExecutor
    {
        #region Parameter Set Constants

        const string GET_BY_CIOBJECT_PSET = "GetByCIObject";
        const string GET_BY_ID_PSET = "GetById";
        const string GET_BY_QUERY_RESULT_PSET = "GetByQueryRecord";

        #endregion

        #region Parameters
        /// <summary>
        /// Id of the view object(s)
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName =  GET_BY_ID_PSET)]
        [ValidateNotNullOrEmpty]
        public string[] Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Determines the levels of nested resource elements is returned.
        /// <p>
        /// The list of view levels:
        /// <list type="number">
        ///     <item>Minimal</item>
        ///     <item>Essential</item>
        ///     <item>Full</item>
        /// </list>
        /// </p>
        /// Defaults:
        /// vCD: depends on the object’s default
        /// vCHS: Essential
        /// </summary>
        [Parameter(ParameterSetName = GET_BY_ID_PSET)]
        [Parameter(ParameterSetName = GET_BY_QUERY_RESULT_PSET)]
        [ValidateNotNullOrEmpty]
        public CIViewLevel ViewLevel
        {
            // Reading the property reports Minimal when nothing was set, but workers get the
            // nullable _viewLevel so the server type can choose the default.
            get { return _viewLevel ?? CIViewLevel.User; }
            set { _viewLevel = value; }
        }

        /// <summary>
        /// Accepts the CisHateoasView based HATEOAS objects for which a ViewObject will be retrieved.
        /// </summary>
        [ObnArgumentTransformation(
            typeof (Catalog),
            typeof (ExternalNetwork),
            typeof (Org),
            typeof (Media),
            typeof (OrgVdc),
            typeof (NetworkPool),
            typeof (OrgNetwork),
            typeof (CIVAppTemplate),
            typeof (CIVM),
            typeof (CIVApp),
            typeof (CIUser),
            typeof (ProviderVdc),
            typeof (CIRole))]
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ParameterSetName = GET_BY_CIOBJECT_PSET)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public CIObject[] CIObject { get; set; }

        /// <summary>
        /// Accepts the CisHateoasView based ExtensionData objects for which a ViewObject will be retrieved.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GET_BY_QUERY_RESULT_PSET)]
        [ValidateNotNullOrEmpty]
        public CISearchResult[] SearchResult { get; set; }
        
        /// <summary>
        /// Specifies vCloud Servers to restrict the result set.
        /// </summary>
        [Parameter(ParameterSetName = GET_BY_ID_PSET)]
        [Parameter(ParameterSetName = GET_BY_CIOBJECT_PSET)]
        [ObnArgumentTransformation(typeof (CIServer), Critical = true)]
        [ValidateNotNullOrEmpty]
        public CIServer[] Server { get; set; }

        #endregion

        #region Members

        /// <summary>
        /// Ids of the view objects.
        /// </summary>
        string[] _id;

        /// <summary>
        /// The view level, if specified.
        /// </summary>
        CIViewLevel? _viewLevel;

        /// <summary>
        /// An array of IDs to be resolved.
        /// </summary>
        string[] _resolvedIdList;

        /// <summary>
        /// An array of HREFs to be resolved.
        /// </summary>
        string[] _resolvedHrefList;

        /// <summary>
        /// Holds the resulting views, for the NotFound reporting.
        /// </summary>
        List<SchemaConvertable> _outputViewList;

        #endregion



        /// <summary>
        /// Default constructor
        /// </summary>
        public GetCiView()
        {
            // ViewLevel is kept out of the parameter backup so it is not restored or carried
            // between pipeline records.
            _parameterBackupHelper.SetPropertySkipList("ViewLevel");
        }

        #region Parameter Overrides

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.GetMoListFromCmdletParameter"/>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                             out string parameterName,
                                                             out bool isServerParameterObnOnly)
        {
            var list = new List<VIObjectCoreInterop>();
            moList = null;
            parameterName = "";
            isServerParameterObnOnly = false;

            // CIObject wins; SearchResult is read only when no CIObject was bound, which the
            // separate parameter sets already enforce.
            if (!CommonUtil.IsEmpty(CIObject))
            {
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(CIObject));
                parameterName = "CIObject";
            }
            else if (!CommonUtil.IsEmpty(SearchResult))
            {
                list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(SearchResult));
                parameterName = "SearchResult";
            }

            if (list.Count != 0)
            {
                moList = list.ToArray();
            }
        }

        #endregion

        #region Cmdlet Lifecycle
        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            base.TryValidateParameterList_OnBeginProcessing();
            // The list is created before any worker starts because every worker adds to this same
            // instance.
            _outputViewList = new List<SchemaConvertable>();
            // Ids are split into hrefs and plain ids once at begin, before pipeline input reaches
            // any worker.
            TryValidateId();
        }

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.DoWork"/>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            // Work runs per connection through CreateWorker, so this single-client path must not
            // be reached.
            throw new NotImplementedException("The cmdlet logic is implemented in GetViewWorker class");
        }

        protected override void EndProcessingErrorHandled()
        {
            // Report any id which could not be resolved
            ReportNotFound(_resolvedHrefList, IsMatchingHref);
            ReportNotFound(_resolvedIdList, IsMatchingId);

            base.EndProcessingErrorHandled();
        }

        #endregion

        #region Private helpers
        /// <summary>
        /// Lets ReportNotFound compare by Href or by Id with the same loop.
        /// </summary>
        delegate bool IsMatch(SchemaConvertable obj, string id);

        /// <summary>
        /// Check if object has a given id.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="id">The id to be matched.</param>
        /// <returns>true iff the object matches the id.</returns>
        static bool IsMatchingHref(SchemaConvertable obj, string id)
        {
            bool result = false;
            string href = GetObjHref(obj);
            if (href != null)
            {
                result = id.Equals(href, StringComparison.OrdinalIgnoreCase);
            }
            return result;
        }

        /// <summary>
        /// Check if object has a given cloud id (for example "urn:vcloud:vm:...").
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="id">The id to be matched.</param>
        /// <returns>true iff the object matches the id.</returns>
        static bool IsMatchingId(SchemaConvertable obj, string id)
        {
            string objId;
            if (obj is Entity)
            {
                objId = ((Entity) obj).Id;
            }
            else
            {
                var idProperty = obj.GetType().GetProperty("Id");
                objId = idProperty == null ? null : (string) idProperty.GetValue(obj, null);
            }
            return objId != null && id.Equals(objId, StringComparison.OrdinalIgnoreCase);
        }

        static string GetObjHref(SchemaConvertable obj)
        {
            string href;

            // For the performance
            if (obj is Resource)
            {
                href = ((Resource) obj).Href;
            }
            else // reflection, but shouldn't be a common path
            {
                // Throws if the type has no Href property or its value is null.
                href = obj.GetType().GetProperty("Href").GetValue(obj, null).ToString();
            }
            return href;
        }

        private void ReportNotFound(string[] idList, IsMatch isMatch)
        {
            if (idList != null)
            {
                foreach (string id in idList)
                {
                    bool isMatchFound = false;
                    // Stops at the first view that matches; with no output views at all, every id
                    // is reported.
                    foreach (var outputView in _outputViewList)
                    {
                        isMatchFound = isMatch(outputView, id);
                        if (isMatchFound)
                        {
                            break;
                        }
                    }
                    if (!isMatchFound)
                    {
                        // An error is reported for each missing id, and the rest of the list is
                        // still checked.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(new CIException(
                                    "Core_GetCloudView_ReportNotFound_IdNotFoud",
                                    ErrorCategory.InvalidArgument,
                                    String.Format(Strings.Core_GetCloudView_ReportNotFound_IdNotFoud, id)));
                    }
                }
            }
        }
        #endregion

        #region ParallelConnectionExecutor
        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.ParallelConnectionExecutor.CreateWorker"/>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
                                                                 List<VIObjectCoreInterop> moList)
        {

            // Every worker shares the same _outputViewList, so its writes are locked.
            GetViewWorker worker = new GetViewWorker(outputSink, connectionId,
            CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), _resolvedIdList, _resolvedHrefList, _viewLevel, _outputViewList);
            return worker;
        }

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.ParallelConnectionExecutor.WriteOutput"/>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion

        /// <summary>
        /// Validate that Id parameter is valid.
        /// </summary>
        private void TryValidateId()
        {
            var tmpIdList = new List<string>();
            var hrefList = new List<string>();

            if (_id != null)
            {
                foreach (string id in _id)
                {
                    // Handle HATEOAS of all kinds, i.e urn:vcloud, hal:uri, well formed absolute uri
                    if (Uri.IsWellFormedUriString(id, UriKind.Absolute))
                    {
                        Uri uri = new Uri(id);
                        // Handle hal:uri.
                        if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                        {
                            // An href with an explicit ViewLevel is reported and dropped, not
                            // resolved, while the other ids go on.
                            if (_viewLevel != null)
                            {
                                // ViewLevel cannot not be passed when href are specified, they are casted as Resource Uris
                                CoreServiceFactory.CoreService.ErrorService.ProcessError(new CIException(
                                    "Core_GetCloudView_TryValidateViewLevel_HrefViewLevelSpecified", 
                                    ErrorCategory.InvalidArgument,
                                    String.Format(Strings.Core_GetCloudView_TryValidateViewLevel_HrefViewLevelSpecified, id)));
                            }
                            else
                            {
                                hrefList.Add(id);
                            }
                        }
                        else
                        {
                            tmpIdList.Add(id);
                        }

                    }
                    else
                    {
                        // HATEOS of URN:VCLOUD, PURE XYZ
                        tmpIdList.Add(id);
                    }
                }
            }

            // Empty lists become null so later code can skip them with a single null check.
            _resolvedHrefList = hrefList.Count > 0 ? hrefList.ToArray()  : null;
            _resolvedIdList = tmpIdList.Count > 0 ? tmpIdList.ToArray () : null;
        }
    }

    #region GetViewWorker
    /// <summary>
    /// A worker class, that invokes the vCloudService to retrieve vCloud view.
    /// </summary>
    public class GetViewWorker : CICmdletWorker
    {
        #region Members
        /// <summary>
        /// An array of IDs to be resolved.
        /// </summary>
        readonly string[] _id;

        /// <summary>
        /// An array of HREFs to be resolved.
        /// </summary>
        readonly string[] _href;

        /// <summary>
        /// The view level, which to select.
        /// </summary>
        readonly CIViewLevel? _viewLevel;

        /// <summary>
        /// Holds the resulting views, for the NotFound reporting.
        /// </summary>
        List<SchemaConvertable> _outputViewList;


        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sink">Output sink</param>
        /// <param name="connectionId">Id Server Connection Id</param>
        /// <param name="moList">List of managed objects to handle</param>
        public GetViewWorker(ThreadSafeList sink, string connectionId, List<CIObjectCoreInterop> moList, string[] id, string[] href,
                                CIViewLevel? viewLevel, List<SchemaConvertable> outputViewList) : base(sink, connectionId, moList)
        {
            _id = id;
            _href = href;
            _viewLevel = InitViewLevel(viewLevel);
            _outputViewList = outputViewList;
        }

        /// <see cref="EvteTo.VimAutomation.Cloud.Commands.Cmdlets.CIBaseCmdlet.DoWork"/>
        protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
        {
            // This is reset on each loop pass, so a search record with no id writes nothing.
            IEnumerable<SchemaConvertable> streamContent = null;

            // Process Id vs ObnId
            if (moList != null)
            {
                foreach (CIObjectCoreInterop obj in moList)
                {
                    streamContent = null;
                    if (obj is CIObjectInterop)
                    {
                        // A single-element list is used per object, so results are written object
                        // by object as they arrive.
                        streamContent = Client.ViewService.GetCiView(CommonUtil.CreateSingleElementList
                                                              ((CIObjectInterop)obj));
                    }
                    else if (obj is CISearchResultInterop)
                    {
                        string id = GetCloudSearchRecordId((CISearchResultInterop)obj);
                        if (!String.IsNullOrEmpty(id))
                        {
                            // Search results use the chosen view level; plain CIObjects above are
                            // fetched without one.
                            streamContent = Client.ViewService.GetCiView(new string[] { id }, _viewLevel, true);
                        }
                    }
                    // false: results from pipeline objects are not saved, so they are never
                    // checked for NotFound.
                    WriteResultStream(streamContent, false);
                }
            }

            if (!CommonUtil.IsEmpty(_id))
            {
                // Ids go in one batch call; saving the output lets EndProcessing detect ids that
                // returned nothing.
                streamContent = Client.ViewService.GetCiView(_id, _viewLevel, true);
                WriteResultStream(streamContent, true);
            }

             if (!CommonUtil.IsEmpty(_href))
             {
                 // Hrefs are fetched without a view level because TryValidateId already dropped
                 // hrefs given one.
                 streamContent = Client.ViewService.GetCiView(_href);
                 WriteResultStream(streamContent, true);
             }

             return null;
        }

        /// <summary>
        /// Writes output of operation
        /// </summary>
        /// <param name="objList">The objects to be converted to the appropriate view.</param>
        /// <param name="saveOutput">Specify whether we need to save the output to the internal list.</param>
        private void WriteResultStream(IEnumerable<SchemaConvertable> objList, bool saveOutput)
        {
            if (objList != null)
            {
                // Write the matching views
                foreach (var cview in objList)
                {
                    WriteOutput(cview);
                    if (saveOutput)
                    {
                        // Workers for several connections may add at the same time, and List is
                        // not thread-safe.
                        lock (_outputViewList)
                        {
                            _outputViewList.Add(cview);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets an object ID from a cloud search record.
        /// </summary>
        /// <param name="obj">A record object.</param>
        /// <returns>The object ID.</returns>
        static string GetCloudSearchRecordId(CISearchResultInterop obj)
        {
            object id = null;

            if (obj != null)
            {
                // Only the "Id" key is read; a record carrying just an Href gives no id here.
                if (obj.PropertyList.ContainsKey("Id"))
                {
                    id = obj.PropertyList["Id"];
                }

                // A missing or null Id is reported as an error and the caller skips the record;
                // processing continues.
                if (id == null)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(new CIException("Core_GetCloudView_GetCloudSearchRecordId_MissingId",
                                    ErrorCategory.InvalidArgument, Strings.Core_GetCloudView_GetCloudSearchRecordId_MissingId)
                                    );
                }
            }

            if (id == null)
                return null;

            return id.ToString();
        }

        /// <summary>
        /// Initialize the view level, setting to Minimal if not specified and logged in as org user
        /// , else set to cloud server default (e.g. for vCHS cloud server, default is essential)
        /// </summary>
        private CIViewLevel? InitViewLevel(CIViewLevel? viewLevel)
        {
            var viewLevelResult = viewLevel;
            // Set the view level to minimal if not specified, and user mode is org
            if (viewLevel == null)
            {
                // Org and PowerVDC users get Minimal; other user types keep null, leaving the
                // level to the server's default.
                CIUserType serverUserType = Client.ConnectivityService.CIUserType;
                switch (serverUserType)
                {
                    case CIUserType.User:
                    case CIUserType.OrgAdmin:
                        viewLevelResult = CIViewLevel.User;
                        break;
                }
            }
            return viewLevelResult;
        }
    }

    #endregion GetViewWorker
}
