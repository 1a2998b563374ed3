/*
 * Reads the actions of alarm definitions for one connection, optionally filtered by action type.
 * If no definitions were passed in, every alarm definition on the server is fetched; otherwise the
 * given objects are cast to definitions. Actions are then requested and written one definition at
 * a time. VimException errors go to the shared error service.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm {
   using System;
   using System.Collections.Generic;

   using Sdk.Util10;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Alarm;
   using ViCore.Interop.V1.Service;
   using ViCore.Interop.V1.Task;
   using ViCore.Types.V1.Alarm;
   using ViCore.Util10Ps.BaseCmdlet;
   using CoreServiceFactory = Sdk.Interop.V1.CoreServiceFactory;
   using VimException = Sdk.Types.V1.ErrorHandling.VimException;

   ///<summary>
   /// Worker class for the GetAlarmActionCommand, supporting the common tasks (error handling).
   ///</summary>
   public class GetAlarmActionWorker : CmdletWorker {

      /// <summary>
      /// The action type filter given by the creator, passed unchanged to every GetAlarmAction
      /// call.
      /// </summary>
      private readonly ActionType[] _actionType;

      public GetAlarmActionWorker(ThreadSafeList outputSink,
                                    string connectionId,
                                    List<VIObjectCoreInterop> moList,
                                    ActionType[] actionType)
         : base(outputSink, connectionId, moList) {
         _actionType = actionType;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList) {
         try {
            var alarmService = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(Client, typeof(AlarmService));
            AlarmDefinitionInterop[] alarmDefinition;
            if (CommonUtil.IsEmpty(moList)) {
               // no mo specified, run for all the alarms.
               alarmDefinition = alarmService.GetAlarmDefinition(null, null, null, null).ToArray();
            }
            else {
               // Convert the VIObjectCoreInterop objects to AlarmDefinitionInterop objects.
               alarmDefinition = moList.ConvertAll(coreInterop => (AlarmDefinitionInterop)coreInterop).ToArray();
            }
            // An empty definition list just skips the loop, so nothing is written and no error is
            // raised.
            foreach (AlarmDefinitionInterop definitionInterop in alarmDefinition) {
               // Querying one definition at a time keeps each definition's actions in a separate
               // output batch.
               var alarmActionList = alarmService.GetAlarmAction(new[] {definitionInterop}, _actionType);
               WriteOutput(alarmActionList, true);
            }
         }
         catch (VimException.VimException vimException) {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
         }
         // Returns null because no tasks are started.
         return null;
      }
   }
}
