/*
 * Retrieves content library items for a PowerShell Get cmdlet, either by id or by name and item
 * type, on each connection chosen through Server. The cmdlet class runs no query itself. As a
 * ParallelConnectionExecutor it builds one GetContentLibraryItemWorker per connection in
 * CreateWorker and hands over the Id, Name and ItemType values. The worker streams each item it
 * finds back through WriteOutput. When processing ends, EndProcessingErrorHandled passes Name and
 * Id to the output helper so that values which matched nothing are reported.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using BaseCmdlet=EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker=EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using VIObjectCoreInterop=EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    /// <summary>
    /// Default is the name and item-type set. ById makes Id mandatory, so Id never appears together
    /// with Name or ItemType.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ContentLibraryItem", DefaultParameterSetName = DEFAULT_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(ContentLibraryItem) })]
    public class GetContentLibraryItem : BaseCmdlet, 
            ParallelConnectionExecutor {
    #region Parameter sets

        private const string DEFAULT_PARAMETER_SET = "Default";
        private const string ID_PARAMETER_SET = "ById";

    #endregion

    #region Parameters

    ///<summary>
    /// Ids of content library items to be retrieved from the VM provider.
    ///</summary>
    [Parameter(ParameterSetName = ID_PARAMETER_SET, Mandatory = true)]
    [ValidateNotNullOrEmpty]
    public string[] Id { get; set; }

    ///<summary>
    /// Names of content library items to be retrieved from the VM provider.
    ///</summary>
    [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
    [ValidateNotNullOrEmpty]
    public string[] Name { get; set; }

    ///<summary>
    /// Types of content library items to be retrieved from the VM provider.
    ///</summary>
    [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
    [ValidateNotNullOrEmpty]
    public string[] ItemType { get; set; }

    [Parameter]
    [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
    public VIServer[] Server { get; set; }

    // Turns the Server values into the connections that the parallel executor gives to each
    // worker.
    public override List<VIConnection> ConnectionListFromParameter => BaseCmdlet.GetConnectionListFromParameter(Server);

        #endregion

        protected override Type[] AffectedObjectTypes => null;

        // This per-client override only throws, because queries run in the workers that
        // CreateWorker returns. A change to the query belongs in GetContentLibraryItemWorker.
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> refs) {
            throw new NotImplementedException(
                    "The cmdlet logic is implemented in GetContentLibraryItemWorker class");
        }

        protected override void EndProcessingErrorHandled() {
            _outputHelper.ReportErrorIfNotFound(Name, null);
            // Id values are checked against the Id property of VIObject, whereas Name values are
            // checked with no property given.
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            base.EndProcessingErrorHandled();
        }

        #region ParallelConnectionExecutor implementation

        public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, 
                string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList) {
            // The executor supplies Sdk-level interop objects, and they are downcast to the ViCore
            // interop type that the worker constructor takes.
            return new GetContentLibraryItemWorker(outputSink, connectionId, 
                    CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList), Id, Name, ItemType);
        }

        #endregion

        #region Implementation of OutputSink

        public void WriteOutput(object obj) {
            WriteObject(obj);
        }

        #endregion
    }

    public class GetContentLibraryItemWorker : CmdletWorker {
        public GetContentLibraryItemWorker(ThreadSafeList outputSink, string connectionId, 
                List<VIObjectCoreInterop> moList, string[] id, string[] name, string[] itemType)
                : base(outputSink, connectionId, moList) {
            _id = id;
            _name = name;
            _itemType = itemType;
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList) {
            try {
                ContentLibraryService service = (ContentLibraryService)ViCoreServiceFactory.ViCoreService
                        .GetClientService(Client, typeof(ContentLibraryService));

                // A non-null Id takes precedence and only the id lookup runs. Inside the scope the
                // error callback is set to collect ManagedObjectNotFound errors for ids that do
                // not resolve. The scope closes before the early return.
                if (_id != null) {
                    using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound)))) {
                        foreach (var citem in service.GetContentLibraryItemStream(_id))
                            WriteOutput(citem);
                    }

                    return null;
                }

                // Name and item type go to the service together as one filter, and each returned
                // item is written as soon as the stream yields it.
                foreach (ContentLibraryItemInterop citem in service.GetContentLibraryItemStream(_name, _itemType))
                    WriteOutput(citem);
            } catch (VimException ex) {
                CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }

            // Returns no task list, since retrieval starts no server tasks.
            return null;
        }

        private readonly string[] _id;
        private readonly string[] _name;
        private readonly string[] _itemType;
    }
}
