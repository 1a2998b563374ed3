/*
 * Retrieves custom attribute definitions for a PowerShell Get cmdlet on each connection chosen
 * through Server. Name, Id, TargetType and Global act as filters. The cmdlet builds one
 * GetCustomAttributeWorker per connection with these values. The worker hands them all to
 * InventoryService.GetAnnotation and writes each attribute through WriteOutput. At the end, Name
 * values that matched nothing are reported through the output helper.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using BaseCmdlet=EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker=EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using VIObjectCoreInterop=EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using AnnotationManagement=EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    [Cmdlet(VerbsCommon.Get, "CustomAttribute", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(AnnotationManagement.CustomAttribute) })]
    public class GetCustomAttribute : BaseCmdlet, 
    ParallelConnectionExecutor {
    #region Parameters

        [Parameter]
        [ValidateNotNull]
        public string[] Id { get; set; }

        [Parameter(Position = 0)]
        [ValidateNotNull]
        public string[] Name { get; set; }

        [Parameter(Position = 1)]
        public AnnotationManagement.CustomAttributeTargetType[] TargetType { get; set; }

        [Parameter]
        public SwitchParameter Global { get; set; }

        // Server is declared only in the GetByMoRef parameter set. The other parameters carry no
        // set name and so belong to every set.
        [Parameter(ParameterSetName = "GetByMoRef")]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server { get; set; }

        // Turns the Server values into the connections that the parallel executor gives to each
        // worker.
        public override List<VIConnection> ConnectionListFromParameter => BaseCmdlet.GetConnectionListFromParameter(Server);

        #endregion

        protected override Type[] AffectedObjectTypes => null;

        // This per-client override only throws, because the query runs in
        // GetCustomAttributeWorker, which CreateWorker creates.
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
            throw new NotImplementedException(
                    "The cmdlet logic is implemented in GetCustomAttributeWorker class");
        }

        protected override void EndProcessingErrorHandled() {
            // Only Name is checked for unmatched values here, and Id values are not reported.
            _outputHelper.ReportErrorIfNotFound(Name, null);
            base.EndProcessingErrorHandled();
        }

        #region ParallelConnectionExecutor implementation

        public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
                List<Sdk.Interop.V1.VIObjectCoreInterop> moList) {
            // Arguments follow the worker constructor's order of name, target type, global and id.
            // The Global switch converts to a bool, which is false when the switch is absent.
            return new GetCustomAttributeWorker(outputSink, connectionId,
                    CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList), Name, TargetType, Global, Id);
        }

        #endregion

        #region Implementation of OutputSink

        public void WriteOutput(object obj) {
            WriteObject(obj);
        }

        #endregion
    }

    public class GetCustomAttributeWorker : CmdletWorker {
        public GetCustomAttributeWorker(ThreadSafeList outputSink, string connectionId,
                List<VIObjectCoreInterop> moList, string[] name, AnnotationManagement.CustomAttributeTargetType[] targetType,
                bool global, string[] id)
                : base(outputSink, connectionId, moList) {
            _name = name;
            _id = id;
            _targetType = targetType;
            _global = global;
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList) {
            try {
                foreach (
                        ViCore.Interop.V1.AnnotationManagement.CustomAttributeInterop ca in
                                Client.InventoryService.GetAnnotation(_name, _id, _targetType, _global)) {
                    WriteOutput(ca);
                }
            } catch (VimException ex) {
                CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }

            return null;
        }

        private readonly string[] _name;
        private readonly string[] _id;
        private readonly AnnotationManagement.CustomAttributeTargetType[] _targetType;
        private readonly bool _global;
    }
}
