/*
 * Reads the triggers of alarm actions for one connection. With no input actions, it first lists
 * every alarm definition and then all of their actions; otherwise it casts the given objects to
 * actions. Triggers are then queried one action at a time and each batch is written out.
 * VimException errors go to the error service instead of ending the worker.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm {
   using System;
   using System.Collections.Generic;

   using Sdk.Util10;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Alarm;
   using ViCore.Interop.V1.Service;
   using ViCore.Interop.V1.Task;
   using ViCore.Util10Ps.BaseCmdlet;
   using CoreServiceFactory = Sdk.Interop.V1.CoreServiceFactory;
   using VimException = Sdk.Types.V1.ErrorHandling.VimException;

   ///<summary>
   /// Worker class for the GetAlarmActionTriggerCommand, supporting the common tasks (error handling).
   ///</summary>
   public class GetAlarmActionTriggerWorker : CmdletWorker {

      public GetAlarmActionTriggerWorker(ThreadSafeList outputSink,
                                            string connectionId,
                                            List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList) {
      }

      /// <summary>
      /// Returns null because this read-only worker starts no tasks.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList) {
         try {
            AlarmActionInterop[] alarmActionList = null;
            var alarmService = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(Client, typeof(AlarmService));
            // An empty or null list means no AlarmAction argument was bound, so every action on
            // the server is examined.
            if (CommonUtil.IsEmpty(moList)) {
               var alarmDefinition = alarmService.GetAlarmDefinition(null, null, null, null).ToArray();
               // With no definitions, the action list stays null and nothing is written.
               if (!CommonUtil.IsEmpty(alarmDefinition)) {
                  // The second argument is the action type filter that GetAlarmActionWorker
                  // supplies; null is passed here.
                  alarmActionList = alarmService.GetAlarmAction(alarmDefinition, null).ToArray();
               }
            }
            else {
               // Convert the VIObjectCoreInterop objects to AlarmActionInterop objects.
               alarmActionList = moList.ConvertAll(coreInterop => (AlarmActionInterop)coreInterop).ToArray();
            }
            if (!CommonUtil.IsEmpty(alarmActionList)) {
               foreach (var alarmActionInterop in alarmActionList) {
                  // Each call wraps a single action in a one-element array, so output comes in
                  // per-action batches rather than from one combined query.
                  var alarmActionTriggerList = alarmService.GetAlarmActionTrigger(new[] {alarmActionInterop});
                  WriteOutput(alarmActionTriggerList, true);
               }
            }
         }
         catch (VimException.VimException vimException) {
            // The error goes to the shared error service, and the worker then returns normally.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
         }
         return null;
      }
   }
}
