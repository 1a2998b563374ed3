/*
 * Changes cloud vApps in one of three modes chosen by parameter set: Default sets name,
 * description or owner, DiscardSuspendedState drops a suspended state, and RenewLease sets runtime
 * and storage leases. GetMoListFromCmdletParameter turns the VApp argument into interop objects
 * for the CIBaseCmdlet hooks. TryValidateParameterListEx_OnProcessRecord checks the Default set's
 * arguments. DoWork then handles each vApp in turn. Default and discard calls yield tasks that
 * DoWork returns, lease calls write their result straight to the pipeline, and a failure on one
 * vApp is reported as a non-terminating error so the rest still run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ParameterValidation;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    using Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

    [Cmdlet(VerbsCommon.Set, "CIVApp", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium),
      OutputType(typeof(CIVApp))]
    public class SetCIVApp : CIBaseCmdlet
    {
        #region Parameters

        [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
        [ObnArgumentTransformation(typeof(CIVApp))]
        [ViParameter(Mandatory = true)]
        public CIVApp[] VApp { get; set; }
        #endregion

        #region Overrides

        /// <summary>
        /// Only the Default set needs a check here; the other two sets are picked by their own
        /// mandatory switches, so they have nothing more to validate.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            base.TryValidateParameterListEx_OnProcessRecord();

            switch (ParameterSetName)
            {
                case DefaultParamSet:
                    // An empty Name counts as not given. For example, Set-CIVApp -VApp $v
                    // -RunAsync binds none of the three, so this throws a critical InvalidArgument
                    // error before any vApp is touched.
                    if (string.IsNullOrEmpty(Name) && Description == null && Owner == null)
                    {
                        throw new VimException(
                            "Core_SetCIVApp_TryValidateParameterListEx_OnProcessRecord_ParamsMissing",
                            ErrorCategory.InvalidArgument,
                            Strings.Core_SetCIVApp_TryValidateParameterListEx_OnProcessRecord_ParamsMissing,
                            VimExceptionSeverity.CriticalError,
                            null,
                            null,
                            null,
                            null);
                    }
                    break;
                case RenewLeaseParamSet:
                case DiscardSuspendedStateParamSet:
                default:
                    break;
            }

            return true;
        }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // The pipeline-bound CIVApp array is converted to interop objects; DoWork later casts
            // each item of this list to CIVAppInterop.
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp);
            parameterName = "VApp";
                isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            List<TaskInterop> taskList = new List<TaskInterop>();

            // Each vApp gets its own try block, so one failing vApp does not stop the others.
            foreach (CIVAppInterop vApp in moList)
            {
                try
                {
                    string vappName = vApp.Name;
                    TaskInterop taskInterop = null;

                    switch (ParameterSetName)
                    {
                        case DefaultParamSet:
                            CIUserInterop ownerInterop = MoHelper.ConvertToVersion<CIUserInterop>(Owner);
                            String actionMsg = String.Format(Strings.Core_SetCIVApp_Action_Change, vApp.Name);
                            // If the user declines under -WhatIf or -Confirm, taskInterop stays
                            // null and nothing is added for this vApp.
                            if (ShouldProcess(vappName, actionMsg))
                            {
                                taskInterop = client.VAppService.ModifyVApp(vApp, Name, Description, ownerInterop);
                            }
                            break;

                        case DiscardSuspendedStateParamSet:
                            String action = String.Format(Strings.Core_SetCIVApp_Action_Discard_Suspended_State, vApp.Name);
                            if (ShouldProcess(vappName, action))
                            {
                                taskInterop = client.VAppService.DiscardSuspendedState(vApp);
                            }
                            break;

                        case RenewLeaseParamSet:
                            String actionMsg_DoWork = String.Format(Strings.Core_SetCIVApp_Action_Change, vApp.Name);
                            if (ShouldProcess(vappName, actionMsg_DoWork))
                            {
                                // Lease renewal writes its result at once instead of producing a
                                // task, so taskInterop stays null here; RunAsync is not a
                                // parameter of this set.
                                WriteObject(client.VAppService.ModifyLease(vApp, RuntimeLease, StorageLease));
                            }
                            break;
                    }

                    // Only calls that actually produced a task are returned, which leaves out
                    // declined and lease-only vApps.
                    if (taskInterop != null)
                    {
                        taskList.Add(taskInterop);
                    }
                }
                catch (VimException exception)
                {
                    // VimExceptions are written as they are, and other exceptions are reported
                    // together with the client's connection id; in both cases the loop goes on
                    // with the next vApp.
                    MessageHelper.WriteNonTerminatingError(exception);
                }
                catch (Exception ex)
                {
                    MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                }
            }

            return taskList;
        }

        #endregion

        #region Strings

        private const string DefaultParamSet = "Default";

        private const string DiscardSuspendedStateParamSet = "DiscardSuspendedState";

        private const string RenewLeaseParamSet = "RenewLease";

        #endregion

        [Parameter(ParameterSetName = "Default"), ValidateNotNullOrEmpty]
        public string Name { get; set; }

        [Parameter(ParameterSetName = "Default"), ValidateNotNull]
        public string Description { get; set; }

        [Parameter, ObnArgumentTransformation(typeof (CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        [Parameter(ParameterSetName = "Default"), 
         Parameter(ParameterSetName = "DiscardSuspendedState")]
        public SwitchParameter RunAsync { get; set; }

        /// <summary>
        /// Exposes the RunAsync switch to the base cmdlet; it is false in the RenewLease set, where
        /// the switch cannot be bound.
        /// </summary>
        protected override bool ShouldRunAsync
        {
            get { return RunAsync; }
        }

        [Parameter(ParameterSetName = "Default"), ValidateNotNull]
        [ObnArgumentTransformation(typeof (CIUser), Critical = true)]
        public CIUser Owner { get; set; }

        [Parameter(ParameterSetName = DiscardSuspendedStateParamSet, Mandatory = true),
         ViParameter(ParameterSetName = DiscardSuspendedStateParamSet, Mandatory = true)]
        public SwitchParameter DiscardSuspendedState { get; set; }

        [Parameter(ParameterSetName = RenewLeaseParamSet, Mandatory = true),
         ViParameter(ParameterSetName = RenewLeaseParamSet, Mandatory = true)]
        public SwitchParameter RenewLease { get; set; }

        /// <summary>
        /// A zero-tick TimeSpan stands for an unlimited lease in both lease setters.
        /// </summary>
        private const int UNLIMITED_LEASE = 0;

        private TimeSpan? _RuntimeLease;

        [Parameter(ParameterSetName = RenewLeaseParamSet), ValidatePositive(true)]
        public TimeSpan? RuntimeLease
        {
            get
            {
                return _RuntimeLease;
            }

            // An explicit $null is stored as TimeSpan(0), the unlimited value, while an unbound
            // parameter leaves the field null. So -RuntimeLease $null and omitting -RuntimeLease
            // reach ModifyLease as zero and null respectively.
            set
            {
                if (!value.HasValue)
                {
                    value = new TimeSpan(UNLIMITED_LEASE);
                }

                _RuntimeLease = value;
            }
        }

        private TimeSpan? _StorageLease;

        [Parameter(ParameterSetName = RenewLeaseParamSet), ValidatePositive(true)]
        public TimeSpan? StorageLease
        {
            get
            {
                return _StorageLease;
            }

            set
            {
                // Same null handling as RuntimeLease: an explicit $null becomes a zero-tick lease,
                // and omission keeps null.
                if (!value.HasValue)
                {
                    value = new TimeSpan(UNLIMITED_LEASE);
                }

                _StorageLease = value;
            }
        }

        public SetCIVApp()
        {
            // The two lease properties are put on the backup helper's skip list; these are the two
            // whose setters replace null with a value.
            _parameterBackupHelper.SetPropertySkipList(new[] { "RuntimeLease", "StorageLease" });
        }
    }
}
