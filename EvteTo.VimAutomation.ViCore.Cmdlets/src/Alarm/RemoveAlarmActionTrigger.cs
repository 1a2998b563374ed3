/*
 * Removes one or more alarm action triggers and asks for confirmation for each one. The
 * AlarmActionTrigger array is converted into VIObjectCoreInterop objects under the name
 * "AlarmActionTrigger". DoWork then casts every entry to AlarmActionTriggerInterop and describes
 * it by start status, end status and repeat flag. It passes the trigger to
 * AlarmService.RemoveAlarmActionTrigger once ShouldProcess approves, and no objects are written to
 * the output.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm
{
    [Cmdlet(VerbsCommon.Remove, "AlarmActionTrigger", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(void))] 
    public class RemoveAlarmActionTrigger : BaseCmdlet
    {
        #region Parameters

        /// <summary>
        /// Each element of this array becomes one entry of the interop list that DoWork walks.
        /// </summary>
        private AlarmActionTrigger[] _alarmActionTrigger;

        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
        public AlarmActionTrigger[] AlarmActionTrigger
        {
            get
            {
                return _alarmActionTrigger;
            }
            set
            {
                _alarmActionTrigger = value;
            }
        }
        
        #endregion

        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_alarmActionTrigger);
            parameterName = "AlarmActionTrigger";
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
                // The try surrounds the whole foreach, so a VimException from one trigger leaves
                // the loop and later triggers in this list are not removed.
                foreach(AlarmActionTriggerInterop trigger in moList)
                {
                    // The format string receives the start status, end status and repeat flag as
                    // arguments 0, 1 and 2, because the prompt identifies the trigger by these
                    // values.
                    string actionDescription = string.Format(Strings.Core_RemoveAlarmActionTrigger_OperationDescription,
                            trigger.StartStatus, trigger.EndStatus, trigger.Repeat);
                    if (ShouldProcess(actionDescription))
                    {
                        var service = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(AlarmService));
                        service.RemoveAlarmActionTrigger(trigger);
                    }
                    
                }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
            {
                _messageHelper.WriteNonTerminatingError(vimException);
            }
            // No TaskInterop is tracked for removals, so the list stays empty.
            return new List<TaskInterop>();
        }

        #endregion
    }



}
