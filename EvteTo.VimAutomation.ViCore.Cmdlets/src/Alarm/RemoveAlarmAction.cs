/*
 * Removes one or more alarm actions and asks for confirmation for each one separately.
 * GetMoListFromCmdletParameter converts the AlarmAction array into VIObjectCoreInterop objects
 * under the parameter name "AlarmAction". DoWork casts each entry to AlarmActionInterop and builds
 * a message from its action type and its alarm definition's name. It calls
 * AlarmService.RemoveAlarmAction only when ShouldProcess agrees, and nothing is written to the
 * output.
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
    /// <summary>
    /// ConfirmImpact High equals PowerShell's default $ConfirmPreference, so each removal prompts
    /// unless -Confirm:$false is passed or the preference is set to None.
    /// </summary>
    [Cmdlet(VerbsCommon.Remove, "AlarmAction", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(void))] 
    public class RemoveAlarmAction : BaseCmdlet
    {
        #region Parameters

        private AlarmAction[] _alarmAction;

        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
        public AlarmAction[] AlarmAction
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
        
        #endregion

        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_alarmAction);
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
                // One try block surrounds the whole loop, so a VimException on one action skips
                // every later action in this list. The foreach cast throws InvalidCastException
                // for an entry that is not an AlarmActionInterop.
                foreach(AlarmActionInterop actionInterop in moList)
                {
                    string actionDescription = string.Format(Strings.Core_RemoveAlarmAction_OperationDescription,
                            actionInterop.ActionType, actionInterop.AlarmDefinition.Name);
                    if (ShouldProcess(actionDescription))
                    {
                        // The service is fetched only after confirmation, so declined actions
                        // never reach it.
                        var service = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(AlarmService));
                        service.RemoveAlarmAction(actionInterop);
                    }
                    
                }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
            {
                _messageHelper.WriteNonTerminatingError(vimException);
            }
            // Removal tracks no TaskInterop, so an empty list is returned.
            return new List<TaskInterop>();
        }

        #endregion
    }



}
