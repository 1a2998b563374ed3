/*
 * Defines New-AlarmAction, which adds an email, script or SNMP action to one alarm definition.
 * Each of the three mandatory switches belongs to its own parameter set, so only one of them can
 * be bound in a call, and the alarm definition is mandatory in every set.
 * GetMoListFromCmdletParameter wraps the single definition in a one-element list. DoWork then asks
 * for confirmation through ShouldProcess, using a description from GetActionDescription, and calls
 * the alarm service method that matches the set. Email addresses are checked against _emailRegex
 * while parameters bind.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm {
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Text.RegularExpressions;

   using Interop.V1;
   using Interop.V1.Alarm;
   using Interop.V1.Service;
   using Interop.V1.Task;
   using Sdk.Types.V1;
   using Sdk.Util10;
   using Sdk.Util10Ps.BaseCmdlet;
   using Types.V1;
   using Types.V1.Alarm;
   using Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using VIObjectCoreInterop = Sdk.Interop.V1.VIObjectCoreInterop;
   using VimException = Sdk.Types.V1.ErrorHandling.VimException;

   ///<summary>
   /// Creates an alarm action for an alarm definition.
   ///</summary>
   [Cmdlet(VerbsCommon.New, "AlarmAction", SupportsShouldProcess=true, ConfirmImpact=ConfirmImpact.Medium),
    OutputType(typeof(AlarmAction))]
   public class NewAlarmAction : BaseCmdlet{
      /// <summary>
      /// These are the parameter set names, one set for each kind of action.
      /// </summary>
      private const string EmailParamSet = "email";
      private const string ScriptParamSet = "script";
      private const string SnmpParamSet = "snmp";

      private SwitchParameter _email;

      private SwitchParameter _script;

      private SwitchParameter _snmp;

      /// <summary>
      /// Holds the bound parameter values; only those of the chosen parameter set are filled.
      /// </summary>
      AlarmDefinition _alarmDefinition;
      string _body;
      string _subject;
      string[] _to;
      private string[] _cc;
      string _scriptPath;

      private VIServer[] _server;

      /// <summary>
      /// <para type="description">Specifies the alarm definition to which to add the action.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ParameterSetName = EmailParamSet),
      Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ParameterSetName = ScriptParamSet),
      Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ParameterSetName = SnmpParamSet),
      ObnArgumentTransformation(typeof(AlarmDefinition)),
      ViParameter(Mandatory = true)]
      public AlarmDefinition AlarmDefinition {
         get { return _alarmDefinition; }
         set { _alarmDefinition = value; }
      }

      /// <summary>
      /// <para type="description">Specifies to add an email action.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = EmailParamSet)]
      public SwitchParameter Email {
         get { return _email; }
         set { _email = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the subject of the email.</para>
      /// </summary>
      [Parameter(ParameterSetName = EmailParamSet)]
      public string Subject {
         get { return _subject; }
         set { _subject = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the email addresses to send the message to.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = EmailParamSet)]
      public string[] To {
         get { return _to; }
         set {
            // Each address must match _emailRegex. The first address that fails stops binding with
            // a ParameterBindingException that names it, and nothing is stored.
            foreach (string s in value) {
               if (!_emailRegex.IsMatch(s)) {
                  throw new ParameterBindingException("Invalid email address: " + s);
               }
            }
            _to = value;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the email addresses of the cc recipients.</para>
      /// </summary>
      [Parameter(ParameterSetName = EmailParamSet)]
      public string[] Cc {
         get { return _cc; }
         set {
            // Uses the same check as To, so one bad cc address rejects the whole array.
            foreach (string s in value) {
               if (!_emailRegex.IsMatch(s)) {
                  throw new ParameterBindingException("Invalid email address: " + s);
               }
            }
            _cc = value;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the body of the email.</para>
      /// </summary>
      [Parameter(ParameterSetName = EmailParamSet)]
      public string Body {
         get { return _body; }
         set { _body = value; }
      }

      /// <summary>
      /// <para type="description">Specifies to add a script action.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = ScriptParamSet)]
      public SwitchParameter Script {
         get { return _script; }
         set { _script = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the path to the script to execute.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = ScriptParamSet)]
      public string ScriptPath {
         get { return _scriptPath; }
         set { _scriptPath = value; }
      }

      /// <summary>
      /// <para type="description">Specifies to add an Snmp action.</para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = SnmpParamSet)]
      public SwitchParameter Snmp {
         get { return _snmp; }
         set { _snmp = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet</para>
      /// </summary>
      [Parameter, ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      #region Overriding methods

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // The single definition becomes a one-element list, and DoWork reads element 0 of it.
         moList = new[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(_alarmDefinition) };
         parameterName = "AlarmDefinition";
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter {
         get { return GetConnectionListFromParameter(_server); }
      }

      // No affected objects since only alarm action is added
      protected override System.Type[] AffectedObjectTypes {
         // Returns an empty array, whereas the Get cmdlets in this folder return null.
         get { return new System.Type[] {}; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<ViCore.Interop.V1.VIObjectCoreInterop> moList) {
         try{
            // Casts every element and takes the first, which is the one definition put there by
            // GetMoListFromCmdletParameter.
            var alarm = moList.ConvertAll(coreInterop => (AlarmDefinitionInterop) coreInterop)[0];
            AlarmActionInterop alarmAction = null;
            var actionDescription = GetActionDescription(alarm.Name);
            // With -WhatIf or a declined confirmation, nothing is created and nothing is written.
            if(ShouldProcess(alarm.Name,actionDescription)) {
               var alarmService = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(AlarmService));
               // The switches are checked in the same order as in GetActionDescription, so the
               // description shown matches the action that is created.
               if (Email) {
                  alarmAction = alarmService.NewAlarmEmailAction(alarm, _subject, _to, _cc, _body);
               } else if (Script) {
                  alarmAction = alarmService.NewAlarmScriptAction(alarm, _scriptPath);
               } else if (Snmp) {
                  alarmAction = alarmService.NewAlarmSnmpAction(alarm);
               }
               // The action stays null only when no switch was true, and in that case nothing is
               // output.
               if(alarmAction != null) {
                  WriteObject(alarmAction);
               }
            }
         }
         catch (VimException.VimException vimException) {
            // The error is written as non-terminating, so later pipeline input is still processed.
            _messageHelper.WriteNonTerminatingError(vimException);
         }
         // Returns an empty list rather than null, since no tasks are tracked.
         return new List<TaskInterop>();
      }

      #endregion

      /// <summary>
      /// Builds the ShouldProcess text from a resource format string, with the action kind as the
      /// first argument and the alarm name as the second. Anything that is not Email or Script is
      /// described as Snmp.
      /// </summary>
      private string GetActionDescription(string alarmName) {
         string actionName;
         if (Email) {
            actionName = "Email";
         } else if (Script) {
            actionName = "Script";
         } else {
            actionName = "Snmp";
         }
         return string.Format(Resources.Strings.Core_NewAlarmAction_OperationDescription, actionName, alarmName);
      }

      /// <summary>
      /// Instance field initializers run when the object is constructed, before any parameter
      /// binding, so the To and Cc setters can use this. Matching ignores case and needs a local
      /// part of letters, digits or ._%+-, then an @, then a domain of letters, digits, dots or
      /// hyphens, and finally a dot followed only by letters. A domain that ends in digits
      /// therefore fails.
      /// </summary>
      readonly Regex _emailRegex = new Regex("^[A-Z0-9._%+-]+@[A-Z0-9.-]+\\.[A-Z]+$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
   }
}
