/*
 * Defines the Get-AlarmActionTrigger cmdlet, which takes alarm actions from the pipeline or by
 * position and hands the work to GetAlarmActionTriggerWorker objects. GetMoListFromCmdletParameter
 * converts the bound actions into core interop objects, and CreateWorker receives a connection id
 * and a list of these objects to build a worker. Workers report their results back through
 * WriteOutput. When no action is given, the list is null and the worker then reads every alarm's
 * actions itself.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm {
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using Sdk.Interop.V1;
   using Sdk.Types.V1;
   using Sdk.Util10;
   using Sdk.Util10Ps.BaseCmdlet;
   using ViCore.Cmdlets.Utilities;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Alarm;
   using ViCore.Interop.V1.Service;
   using ViCore.Interop.V1.Task;
   using ViCore.Types.V1.Alarm;
   using ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using CmdletWorker = Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
   using VIObjectCoreInterop = Sdk.Interop.V1.VIObjectCoreInterop;

   ///<summary>
   /// Gets an alarm action trigger
   ///</summary>
   [Cmdlet(VerbsCommon.Get, "AlarmActionTrigger"), OutputType(typeof (AlarmActionTrigger))]
   public class GetAlarmActionTrigger : BaseCmdlet, ParallelConnectionExecutor {

      /// <summary>
      /// Holds the bound actions and stays null when the parameter is omitted, which
      /// GetMoListFromCmdletParameter passes on as a null list.
      /// </summary>
      private AlarmAction[] _alarmAction;

      [Parameter(Position = 0, ValueFromPipeline = true), ValidateNotNullOrEmpty()]
      public AlarmAction[] AlarmAction {
         get { return _alarmAction; }
         set { _alarmAction = value; }
      }

      #region Overriding methods

      protected override Type[] AffectedObjectTypes {
         // Not applicable for this cmdlet.
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         if (_alarmAction == null) {
            moList = null;
         }
         else {
            // Each action is converted to the core interop version so that it matches the list
            // type the out parameter expects.
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_alarmAction).ToArray();
         }
         // This name identifies which parameter the objects in the list came from.
         parameterName = "AlarmAction";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<ViCore.Interop.V1.VIObjectCoreInterop> moList) {
         // Always throws, because triggers are read by the worker built in CreateWorker and not
         // here.
         throw new NotImplementedException("The cmdlet logic is implemented in GetAlarmActionTriggerWorker class");
      }

      #endregion

      #region ParallelConnectionExecutor interface

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList) {
         // DowncastList turns the core list into the ViCore interop list that the worker
         // constructor takes.
         return new GetAlarmActionTriggerWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>());
      }

      /// <summary>
      /// Workers hand their results here so that they reach the pipeline through WriteObject.
      /// </summary>
      public void WriteOutput(object obj) {
         WriteObject(obj);
      }

      #endregion
   }
}
