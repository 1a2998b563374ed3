/*
 * Changes the action repeat interval, description, enabled state or name of one or more alarm
 * definitions. The four optional settings keep nullable backing fields, so a parameter that was
 * not given stays null. TryValidateParameterList_OnBeginProcessing rejects a call that sets none
 * of them. For each definition, DoWork builds a confirmation message with GetActionDescription,
 * passes the raw fields to AlarmService.SetAlarmDefinition and writes the updated definition to
 * the output.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm
{
    [Cmdlet(VerbsCommon.Set, "AlarmDefinition", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(AlarmDefinition))] 
    public class SetAlarmDefinition : BaseCmdlet
    {
        #region Parameters

        private AlarmDefinition[] _alarmDefinition;
        /// <summary>
        /// Null means -ActionRepeatMinutes was not given; the same holds for _description, _enabled
        /// and _name.
        /// </summary>
        private int? _actionRepeatMinutes;
        private string _description;
        private bool? _enabled;
        private string _name;
        private VIServer[] _server;

        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(AlarmDefinition))]
        [ViParameter(Mandatory = true)]
        public AlarmDefinition[] AlarmDefinition
        {
            get
            {
                return _alarmDefinition;
            }
            set
            {
                _alarmDefinition = value;
            }
        }        

        [Parameter]
        public int ActionRepeatMinutes
        {
            // Reports -1 when the value is unset. DoWork does not send this getter value; it sends
            // the nullable field.
            get { return _actionRepeatMinutes == null ? -1 : _actionRepeatMinutes.GetValueOrDefault(); }
            set { _actionRepeatMinutes = value; }
        }
        
        [Parameter]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        } 

        [Parameter]
        public Boolean Enabled
        {
            // Reports false when the value is unset, so reading Enabled cannot tell an omitted
            // parameter from -Enabled:$false; only _enabled keeps that difference.
            get { return _enabled == null ? false : _enabled.GetValueOrDefault(); }
            set { _enabled = value; }
        }
       
        [Parameter]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }
       
        #endregion

        //Returns an array of the AlarmDefinition Mo
        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
           out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_alarmDefinition);
            parameterName = "AlarmDefinition";
            isServerParameterObnOnly = false;
        }

        protected override Type[] AffectedObjectTypes
        {
            get
            {
                // Unlike the Remove cmdlets, this lists AlarmDefinition, the type this cmdlet
                // changes.
                return new Type[] { typeof(AlarmDefinition) };
            }
        }

        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // Server is not counted. For example, a call with only a definition and -Server fails
            // here, while adding -Enabled:$false passes, because _enabled becomes non-null even
            // though its value is false.
            if (_actionRepeatMinutes == null && _description == null && _enabled == null && _name == null)
                throw new ParameterBindingException(Strings.Coew_SetAlarmDefinition_TryValidateParameterList_OnBeginProcessing);
        }
        #region BaseCmdlet overrides

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            List<AlarmDefinitionInterop> alarmDefinitions;
            alarmDefinitions = moList.ConvertAll(coreInterop
                    => (AlarmDefinitionInterop)coreInterop);

            foreach (AlarmDefinitionInterop alarmDefinition in alarmDefinitions)
            {
                // The try sits inside the loop, so a VimException on one definition is reported
                // and the next definition is still processed.
                try
                {
                    var service = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(AlarmService));
                    // Get the Action Pending
                    string PerformAction = GetActionDescription(alarmDefinition);
                    // The two-argument ShouldProcess shows the current definition name as the
                    // target and the parameter summary as the action. Inside, the nullable fields
                    // rather than the properties go to the service, so omitted settings arrive as
                    // null instead of -1 or false.
                    if (this.ShouldProcess(alarmDefinition.Name, PerformAction))
                    {
                        // Set the AlarmDefinition
                        AlarmDefinitionInterop alarmDefinitionModified = service.SetAlarmDefinition(alarmDefinition,
                                        _actionRepeatMinutes, _description, _enabled, _name);
                        WriteObject(alarmDefinitionModified);
                    }

                }
                catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
                {
                    _messageHelper.WriteNonTerminatingError(vimException);
                }
            }

            return new List<TaskInterop>();
        }

        private string GetActionDescription(AlarmDefinitionInterop definition)
        {
            StringBuilder actionDescription = new StringBuilder();
            // The header uses the definition's current name, and each supplied setting then
            // appends "Key = value, ". Example: with _name "Disk" and _enabled true on a
            // definition named "Old", the text is "Modifying alarm 'Old' with the following
            // parameters:Name = Disk, Enabled = True, " before trimming.
            actionDescription.AppendFormat("Modifying alarm '{0}' with the following parameters:", definition.Name);
            
            // Name and Description are skipped when empty as well as when null. The two nullable
            // values are listed whenever they are set, even as 0 or false.
            if (!String.IsNullOrEmpty(_name))
                actionDescription.AppendFormat("Name = {0}, ", _name);
            if (_actionRepeatMinutes != null)
                actionDescription.AppendFormat("ActionRepeatMinutes = {0}, ", _actionRepeatMinutes);
            if (!String.IsNullOrEmpty(_description))
                actionDescription.AppendFormat("Description = {0}, ", _description);
            if (_enabled != null)
                actionDescription.AppendFormat("Enabled = {0}, ", _enabled);

            // Cuts the last two characters, the ", " after the final entry, which turns the
            // example into "...parameters:Name = Disk, Enabled = True".
            actionDescription.Remove(actionDescription.Length - 2, 2);

            return actionDescription.ToString();
        }

        #endregion
     }

}
