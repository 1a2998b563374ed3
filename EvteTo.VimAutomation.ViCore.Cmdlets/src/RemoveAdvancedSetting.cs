/*
 * Removes advanced settings supplied by position or pipeline. GetMoListFromCmdletParameter
 * converts the bound array into the managed-object list the base cmdlet works from. DoWork then
 * asks for confirmation per setting, with a message naming the setting and its entity Id, and
 * calls the system management service to remove it. A VimException for one setting is written as a
 * non-terminating error so the remaining settings are still processed, and no tasks are returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    [Cmdlet("Remove", "AdvancedSetting", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
    [OutputType(new Type[] { typeof(void) })]
    public class RemoveAdvancedSetting : BaseCmdlet {
        private AdvancedSetting[] _advancedSetting;

        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public AdvancedSetting[] AdvancedSetting {
            [DebuggerStepThrough]
            get {
                return _advancedSetting;
            }
            [DebuggerStepThrough]
            set {
                _advancedSetting = value;
            }
        }

        protected override Type[] AffectedObjectTypes {
            get {
                return null;
            }
        }

        protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet) {
            // Converts the bound array to the SDK interop type and reports it under the parameter
            // name AdvancedSetting.
            moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>((IEnumerable)_advancedSetting);
            parameterName = "AdvancedSetting";
            isScalarCmdlet = false;
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
            string caption = Resources.Strings.Core_RemoveAdvancedSetting_DoWork_ActionCaption;
            // Each element is cast to AdvancedSettingInterop by the foreach, so the list must hold
            // only that type.
            foreach (AdvancedSettingInterop setting in moList) {
                string message = string.Format(Resources.Strings.Core_RemoveAdvancedSetting_DoWork_ActionMessage, setting.Name, setting.Entity.Id);
                // With ConfirmImpact High this prompts under PowerShell's default confirm
                // preference; a declined setting is skipped silently.
                if (ShouldProcess(message, message, caption)) {
                    try {
                        client.SystemManagementService.RemoveAdvancedSetting(setting);
                    } catch (VimException ex) {
                        _messageHelper.WriteNonTerminatingError(ex);
                    }
                }
            }
            // Always returns an empty task list, so the base cmdlet has no tasks to wait on.
            return new List<TaskInterop>();
        }

        public RemoveAdvancedSetting() {
        }
    }
}
