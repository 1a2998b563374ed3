using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   /// <summary>
   /// <para type="synopsis">
   /// The `Set-CIVAppStartRule` cmdlet modifies vApp start rules.
   /// </para>
   /// <para type="description">
   /// The `Set-CIVAppStartRule` cmdlet modifies vApp start rules.
   /// Each vApp start rule can be uniquely identified by using its vApp VM name.
   /// </para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "CIVAppStartRule", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(CIVAppStartRule))]
   public class SetCIVAppStartRule : CIBaseCmdlet
   {
      /// <summary>
      /// Each flag records whether its parameter was bound at all, so an explicit 0 or the default
      /// enum value can be told apart from a parameter that was left out.
      /// </summary>
      private bool _groupSpecified = false;
      private bool _startActionSpecified = false;
      private bool _startDelaySecsSpecified = false;
      private bool _stopActionSpecified = false;
      private bool _stopDelaySecsSpecified = false;

      private ushort _group;

      private CIVMStartAction _startAction;

      private ushort _startDelaySecs;

      private CIVMStopAction _stopAction;

      private ushort _stopDelaySecs;
      /// <summary>
      /// <para type="description">
      /// Specifies the Cloud Director vApp start rule object on which this cmdlet is supposed to operate.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ViParameter(Mandatory = true)]
      public CIVAppStartRule[] StartRule { get; set; }

      /// <summary>
      /// <para type="description">
      /// The VApp Start-up order modified.
      /// Virtual machines in vApps are started, stopped and suspended according to their groups.
      /// Groups specify a numerical order for the VApp component to start up at. VApp component groups are
      /// specified by integers, with 0 being the first group to be be powered on. When virtual machines inside a vApp
      /// are stopped or suspended then the order is reversed - 0 being last group to be powered down or suspended.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateRange(0, UInt16.MaxValue)]
      public ushort Group
      {
         get { return _group; }
         set
         {
            // Any binding sets the flag, including 0, so -Group 0 counts as a requested change.
            _groupSpecified = true;
            _group = value;
         }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the action to take when an entity is started.
      /// </para>
      /// </summary>
      [Parameter]
      public CIVMStartAction StartAction
      {
         get { return _startAction; }
         set
         {
            _startActionSpecified = true;
            _startAction = value;
         }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies how many seconds to wait for the guest operating system before proceeding
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateRange(0, UInt16.MaxValue)]
      public ushort StartDelaySeconds
      {
         get { return _startDelaySecs; }
         set
         {
            _startDelaySecsSpecified = true;
            _startDelaySecs = value;
         }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the action to take when an entity is stopped or suspended.
      /// If an entity is independent, this action is required.
      /// If an entity is not independent, this action is optional. It overrides the default action defined in the container
      /// vApp.
      /// </para>
      /// </summary>
      [Parameter]
      public CIVMStopAction StopAction
      {
         get { return _stopAction; }
         set
         {
            _stopActionSpecified = true;
            _stopAction = value;
         }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies how many seconds to wait for a guest operating system to shut down or suspend, or a EvteTo Tools
      /// heartbeat to stop, before proceeding. This option is not required if the stop action is set to powerOff.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateRange(0, UInt16.MaxValue)]
      public ushort StopDelaySeconds
      {
         get { return _stopDelaySecs; }
         set
         {
            _stopDelaySecsSpecified = true;
            _stopDelaySecs = value;
         }
      }

      /// <summary>
      /// Rejects a call that names none of the five settings, because such a call would have
      /// nothing to change. The throw is terminating and happens before any start rule is
      /// processed.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         base.TryValidateParameterListEx_OnProcessRecord();
         if (!_groupSpecified &&
             !_startActionSpecified &&
             !_startDelaySecsSpecified &&
             !_stopActionSpecified &&
             !_stopDelaySecsSpecified)
         {
            throw new VimException.VimException(
               "Core_SetCIVAppStartPolicy_TryValidateParameterListEx_OnProcessRecord_ParamsMissing",
               VimException.ErrorCategory.InvalidArgument,
               Strings.Core_SetCIVAppStartPolicy_TryValidateParameterListEx_OnProcessRecord_ParamsMissing,
               VimException.VimExceptionSeverity.Critical);
         }
         return true;
      }

      /// <summary>
      /// Each start rule is handled on its own. A failure on one rule is written as a
      /// non-terminating error and the loop moves on to the next. The result holds only the tasks
      /// that were actually created.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var result = new List<TaskInterop>();
         foreach (var accessSetting in StartRule)
         {
            var accessSettingInterop = MoHelper.ConvertToVersion<CIVAppStartRuleInterop>(accessSetting);
            try
            {
               string vmName = accessSettingInterop.VMName;

               // Stays null when the user declines the confirmation or -WhatIf is given, so
               // nothing is added for that rule.
               TaskInterop task = null;
               // The VM name is the identity shown in the confirmation prompt, since it is what
               // identifies a start rule.
               string action = string.Format(Strings.Core_SetCIVAppStartPolicy_Action, vmName);

               if (ShouldProcess(vmName, action))
               {
                  VAppService service = client.VAppService;
                  // Every setting that was not supplied is passed as null instead of its field
                  // default. For example, -Group 0 alone sends group 0 and null for the other four
                  // values.
                  task = service.SetStartPolicy(
                     accessSettingInterop,
                     !_groupSpecified ? null : (ushort?)Group,
                     !_startActionSpecified ? null : (CIVMStartAction?)StartAction,
                     !_startDelaySecsSpecified ? null : (ushort?)StartDelaySeconds,
                     !_stopActionSpecified ? null : (CIVMStopAction?)StopAction,
                     !_stopDelaySecsSpecified ? null : (ushort?)StopDelaySeconds);
               }

               if (task != null)
               {
                  result.Add(task);
               }
            }
            catch (VimException.VimException exc)
            {
               // Errors of this type are written as they are. Any other exception also carries the
               // client's connection id.
               MessageHelper.WriteNonTerminatingError(exc);
            }
            catch (Exception exc)
            {
               MessageHelper.WriteNonTerminatingError(exc, client.ConnectionId);
            }
         }
         return result;
      }
   }
}
