/*
 * Creates an alarm action trigger for one alarm action from a start status, an end status and an
 * optional repeat switch. GetMoListFromCmdletParameter wraps the bound AlarmAction in a
 * one-element VIObjectCoreInterop array under the parameter name "AlarmAction". DoWork takes the
 * first entry of the list it receives, casts it to AlarmActionInterop and asks AlarmService to
 * build the trigger. It asks for confirmation through ShouldProcess before calling the service and
 * writes any trigger it gets back to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm
{
    [Cmdlet(VerbsCommon.New, "AlarmActionTrigger", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
    [OutputType(typeof(AlarmActionTrigger))]
    public class NewAlarmActionTrigger : BaseCmdlet
    {
        #region Parameters

        /// <summary>
        /// Holds one action at a time, because AlarmAction is not an array and is filled from each
        /// pipeline object in turn.
        /// </summary>
        private AlarmAction _alarmAction;
    
        private InventoryItemStatus _startStatus;

        private InventoryItemStatus _endStatus;

        /// <summary>
        /// Stays false unless -Repeat is given, and DoWork passes the field itself to AlarmService.
        /// </summary>
        private SwitchParameter _repeat;

        [Parameter(Mandatory = true, Position = 0)]
        public InventoryItemStatus StartStatus
        {
            get
            {
                return _startStatus;
            }
            set
            {
                _startStatus = value;
            }
        }

        [Parameter(Mandatory = true, Position = 1)]
        public InventoryItemStatus EndStatus
        {
            get
            {
                return _endStatus;
            }
            set
            {
                _endStatus = value;
            }
        }

        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public AlarmAction AlarmAction
        {
            get
            {
                return _alarmAction;
            }
            set
            {
                _alarmAction = value;
            }
        }
        
        [Parameter]
        public SwitchParameter Repeat
        {
            get
            {
                return _repeat;
            }
            set
            {
                _repeat = value;
            }
        }

        #endregion

        // Returns the related action Mo
        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // Wrapping the single action in a one-element array gives the out list the same shape
            // that the array-based Remove cmdlets produce.
            moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[] { MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_alarmAction) };
            parameterName = "AlarmAction";
            isServerParameterObnOnly = false;
        }

        protected override Type[] AffectedObjectTypes
        {
            get
            {
                return new Type[0];
            }
        }

        #region BaseCmdlet overrides

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            try
            {
                // Only index 0 is read, matching the one-element array built above; the cast
                // throws if the entry is not an AlarmActionInterop.
                AlarmActionInterop actionInterop = 
                    moList.ConvertAll(coreInterop => (AlarmActionInterop)coreInterop)[0];
                string actionDescription = string.Format(Strings.Core_NewAlarmActionTrigger_OperationDescription,
                                                        StartStatus, EndStatus, Repeat);
                
                // With ConfirmImpact Low, the prompt appears only if -Confirm is passed or
                // $ConfirmPreference is lowered; -WhatIf shows the description built above and
                // creates nothing.
                if (ShouldProcess(actionDescription))
                {
                    var service = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(AlarmService));
                    AlarmActionTriggerInterop trigger = service.NewAlarmActionTrigger(actionInterop, _startStatus, _endStatus,
                                                                          _repeat);
                    // A null result writes nothing, so that input produces no output object.
                    if (trigger != null)
                        WriteObject(trigger);
                }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
            {
                // The VimException goes to _messageHelper instead of propagating, so DoWork still
                // reaches its return.
                _messageHelper.WriteNonTerminatingError(vimException);
            }
            // No TaskInterop is tracked, because the result was already written with WriteObject.
            return new List<TaskInterop>();
        }

        #endregion
    }

}
