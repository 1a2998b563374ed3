/*
 * Implements a snapshot-listing cmdlet whose own DoWork throws, leaving the lookup to a
 * GetSnapshotWorker built by CreateWorker for each connection. CreateWorker passes the
 * connection's object list, downcast to the ViCore interop type, along with the Name and Id filter
 * arrays. The worker asks the VM service for the matching snapshots of each virtual machine in
 * turn and writes them to the shared output sink. A VimException for one machine is reported and
 * the loop moves on to the next. After all input is processed, EndProcessingErrorHandled hands the
 * requested names and ids to the output helper's not-found check.
 */
#region

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    ///<summary>
    /// Returns one or more of a virtual machine's snapshots.
    ///</summary>
    [Cmdlet(VerbsCommon.Get, "Snapshot", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Snapshot))]
    public class GetSnapshot : VMTaskBaseCmdlet, ParallelConnectionExecutor
    {
        #region cmdlet params
        /// <summary>
        /// Names of the snapshots to retrieve.
        /// </summary>
        private String[] _name;
        /// <summary>
        /// ValidateNotNullOrEmpty makes binding fail for an empty array or for a null or empty
        /// element, so a given Name always holds at least one usable string.
        /// </summary>
        [Parameter(Position = 1, Mandatory = false)]
        [ValidateNotNullOrEmpty]
        public String[] Name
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
        /// Ids of the snapshots to retrieve.
        /// </summary>
        private String[] _id;
        /// <summary>
        /// Carries the same validation as Name; the ids are compared against the VIObject Id
        /// property at end of processing.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public String[] Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        #endregion

        protected override Type[] AffectedObjectTypes
        {
            get { return null; }
        }

        protected override void EndProcessingErrorHandled()
        {
            // Runs once after all pipeline input; names go through the helper's default
            // comparison, while ids are checked against the Id property taken from VIObject by
            // reflection.
            _outputHelper.ReportErrorIfNotFound(Name);
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));

            // The base end-processing runs after the not-found checks, so those errors come before
            // whatever the base does.
            base.EndProcessingErrorHandled();
        }

        #region Overrides

        /// <summary>
        /// Do work
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client,
                                                    List<VIObjectCoreInterop> moList)
        {
            // This base-class override is not used for the work; it throws, and CreateWorker's
            // worker holds the logic.
            throw new NotImplementedException("The cmdlet logic is implemented in GetSnapshotWorker class");
        }
        #endregion

        public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
                                         string connectionId,
                                         List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
        {
            // The filter arrays are passed as the worker is created, so the worker uses the values
            // bound at that time.
            return new GetSnapshotWorker(outputSink, connectionId,
                                         CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(
                                             moList), this._name, this._id);
        }

        /// <summary>
        /// Public wrapper around the protected WriteObject.
        /// </summary>
        public void WriteOutput(Object obj)
        {
            base.WriteObject(obj);
        }
    }

    public class GetSnapshotWorker : CmdletWorker
    {
        private readonly string[] _name;
        private readonly string[] _id;
        public GetSnapshotWorker(ThreadSafeList outputSink,
                                  String connectionId,
                                  List<VIObjectCoreInterop> moList,
                                  string[] name,
                                  string[] id)
            : base(outputSink, connectionId, moList)
        {
            this._name = name;
            this._id = id;
        }
        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            // NullToDefault guards against a null list, and ToArray iterates over a copy; the
            // typed foreach casts each element to VirtualMachineInterop.
            foreach (VirtualMachineInterop vm in CommonUtil.DowncastList<VIObjectCoreInterop, VirtualMachineInterop>(CommonUtil.NullToDefault(moList)).ToArray())
            {
                try
                {
                    // One service call per virtual machine, carrying both filter arrays unchanged,
                    // including null when a filter was not given.
                    var result = this.Client.VmService.GetSnapshot(vm, null, this._name, this._id);
                    this.WriteOutput(result, true);
                }
                catch (VimException e)
                {
                    // Report the error
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                }
            }
            // No tasks are produced, so null is returned.
            return null;
        }
    }
}
