/*
 * Applies start and stop settings to VM start policy objects taken from the pipeline. Each value
 * parameter records a "specified" flag as it binds, and TryValidateParameterListEx_OnProcessRecord
 * then rejects conflicting combinations before any work is done. GetMoListFromCmdletParameter
 * converts StartPolicy into interop objects. DoWork then asks ShouldProcess for each policy and
 * calls VmService.SetVmStartPolicy, sending unspecified values as null. The stop action, stop
 * delay, start delay and heartbeat values and their flags are not declared here, so they come from
 * the base class.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using System.Linq;
   using Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

   /// <summary>
   /// Changes how each given VM starts and stops with its host; only the settings explicitly passed
   /// are sent.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMStartPolicy", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VMStartPolicy))]
   public class SetVMStartPolicy : VMStartPolicyBaseCmdlet
   {
      #region ParameterDeclarations

      private VMStartPolicy[] _startPolicy;
      /// <summary>
      /// Only meaningful when _startActionSpecified is true; otherwise DoWork sends null and
      /// ignores this field.
      /// </summary>
      private VmStartAction _startAction;
      /// <summary>
      /// Specified flags let zero or default enum values be sent as real values while unpassed ones
      /// go as null.
      /// </summary>
      private bool _startActionSpecified;
      /// <summary>
      /// The value -1 gets special treatment in validation: it is allowed together with StartAction
      /// None and with UnspecifiedStartOrder.
      /// </summary>
      private int _startOrder;
      private bool _startOrderSpecified;
      /// <summary>
      /// These switch fields have no "specified" flag: an absent switch is simply false, and DoWork
      /// passes each one to the service as is.
      /// </summary>
      private bool _inheritStopActionFromHost;
      private bool _inheritStopDelayFromHost;
      private bool _ihheritWaitForHeartbeatFromHost;
      private bool _inheritStartDelayFromHost;
      /// <summary>
      /// Sent to the service as its own argument, next to any StartOrder value.
      /// </summary>
      private bool _unspecifiedStartOrder;

      /// <summary>
      /// Mandatory and bound from the pipeline; each element becomes one item that DoWork
      /// processes.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VMStartPolicy[] StartPolicy
      {
         get { return _startPolicy; }
         set { _startPolicy = value; }
      }

      /// <summary>
      /// Setting any value, including None, marks the action as specified, so it is sent rather
      /// than left as null.
      /// </summary>
      [Parameter]
      public VmStartAction StartAction
      {
         get { return _startAction; }
         set
         {
            _startAction = value;
            _startActionSpecified = true;
         }
      }

      /// <summary>
      /// For example, StartOrder 0 sends 0 to the service; leaving the parameter out sends null.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public int StartOrder
      {
         get { return _startOrder; }
         set
         {
            _startOrder = value;
            _startOrderSpecified = true;
         }
      }
      
      /// <summary>
      /// Each Inherit switch clashes with the matching explicit value from the base class;
      /// validation rejects any such pair.
      /// </summary>
      [Parameter]
      public SwitchParameter InheritStopActionFromHost
      {
         get { return _inheritStopActionFromHost; }
         set { _inheritStopActionFromHost = value; }
      }

      [Parameter]
      public SwitchParameter InheritStopDelayFromHost
      {
         get { return _inheritStopDelayFromHost; }
         set { _inheritStopDelayFromHost = value; }
      }

      [Parameter]
      public SwitchParameter InheritWaitForHeartbeatFromHost
      {
         get { return _ihheritWaitForHeartbeatFromHost; }
         set { _ihheritWaitForHeartbeatFromHost = value; }
      }

      [Parameter]
      public SwitchParameter InheritStartDelayFromHost
      {
         get { return _inheritStartDelayFromHost; }
         set { _inheritStartDelayFromHost = value; }
      }

      [Parameter]
      public SwitchParameter UnspecifiedStartOrder {
         get { return _unspecifiedStartOrder; }
         set { _unspecifiedStartOrder = value; }
      }


      #endregion

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // A value cannot be both set explicitly and inherited from the host, so each pair below
         // is rejected.
         if (_stopActionSpecified && InheritStopActionFromHost) {
            // The first argument is a resource key for the message and the second names the
            // parameter that is at fault.
            throw ExceptionHelper.NewInvalidArgument("Core_SetVMStartPolicy_TryValidateParameterList_StopAction", "StopAction");
         }


         if (_stopDelaySpecified && InheritStopDelayFromHost) {
            throw ExceptionHelper.NewInvalidArgument("Core_SetVMStartPolicy_TryValidateParameterList_StopDelay", "StopDelay");
         }

         if (_waitForHeartBeatSpecified && InheritWaitForHeartbeatFromHost) {
            throw ExceptionHelper.NewInvalidArgument("Core_SetVMStartPolicy_TryValidateParameterList_WaitForHeartBeat", "WaitForHeartBeat");
         }

         if (_startDelaySpecified && InheritStartDelayFromHost) {
            throw ExceptionHelper.NewInvalidArgument("Core_SetVMStartPolicy_TryValidateParameterList_StartDelay", "StartDelay");
         }

         // A start order of -1 is let through with StartAction None; any other explicit order
         // together with StartAction None is rejected.
         if (_startOrderSpecified && _startOrder != -1 && _startActionSpecified && StartAction == VmStartAction.None) {
            // Example: StartOrder 3 with StartAction None throws here, while StartOrder -1 with
            // None passes.
            throw ExceptionHelper.NewInvalidArgument("Core_SetVMStartPolicy_TryValidateParameterList_StartOrder", "StartOrder");
         }

         // An explicit start order other than -1 conflicts with asking for an unspecified order.
         if (_startOrderSpecified && _startOrder != -1 && _unspecifiedStartOrder) {
            throw ExceptionHelper.NewInvalidArgument(
               "Core_SetVMStartPolicy_TryValidateParameterList_StartOrder_UnspecifiedStartOrderCollision",
               "UnspecifiedStartOrder");
         }

         // Every conflict throws, so this method either returns true or does not return at all.
         return true;
      }
      
      public SetVMStartPolicy()
      {
         // _opName is placed into the per-policy action message that DoWork builds.
         _opName = Strings.Core_SetVMStartPolicy_Ctor_OperationName;
         // These value parameters are skipped by the parameter backup, like the ones the base
         // class lists.
         _parameterBackupHelper.SetPropertySkipList(
            new[] {
               "StartOrder",
               "StartDelay",
               "StartAction",
            }
         );
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "StartPolicy";
         // Policies are converted to interop objects; the Server parameter is not restricted to
         // object-by-name use here.
         moList = MoHelper.ConvertToVersion<VMStartPolicyInterop>(_startPolicy).ToArray();
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Each item is cast to VMStartPolicyInterop, which matches what
         // GetMoListFromCmdletParameter produced.
         foreach (VMStartPolicyInterop policy in moList) {
            // The message names the operation and the policy's VM id; ShouldProcess shows it for
            // WhatIf and Confirm.
            var action = string.Format(
               Strings.Core_SetVMStartPolicy_DoWork_ActionMessage,
               _opName,
               ((VMStartPolicy)policy).VMId);

            // If the user declines, this policy is skipped and nothing is written for it.
            if (ShouldProcess(action, action, Strings.Core_SetVMStartPolicy_DoWork_ActionCaption)) {
               // Nullable arguments mean "leave unchanged"; the switch arguments are always passed
               // as true or false.
               WriteObject(client.VmService.SetVmStartPolicy(
                  policy,
                  _startActionSpecified ? (VmStartAction?)_startAction : null,
                  _startOrderSpecified ? (int?)_startOrder : null,
                  _unspecifiedStartOrder,
                  _startDelaySpecified ? (int?)_startDelay : null,
                  _stopActionSpecified ? (VmStopAction?)StopAction : null,
                  _stopDelaySpecified ? (int?)StopDelay : null,
                  _waitForHeartBeatSpecified ? (bool?)WaitForHeartBeat : null,
                  _inheritStopActionFromHost,
                  _inheritStopDelayFromHost,
                  _ihheritWaitForHeartbeatFromHost,
                  _inheritStartDelayFromHost));
            }
         }

         // No task objects are handed back; each result has already been written inside the loop.
         return new List<TaskInterop>();
      }
   }
}
