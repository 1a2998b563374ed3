/*
 * Fetches alarm definitions for one connection through the alarm service in a single call,
 * combining the name, id and enabled filters with any entities passed in. Results are written as
 * one batch. A VimException is handed to the shared error service, and the worker still returns
 * normally.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm {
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
   /// Worker class for the GetAlarmDefinitionCommand, supporting the common tasks (error handling).
   ///</summary>
   public class GetAlarmDefinitionWorker : CmdletWorker {

      /// <summary>
      /// These filters are copied from the cmdlet at construction and are not changed during
      /// DoWork.
      /// </summary>
      private readonly string[] _name;
      private readonly string[] _id;
      private readonly bool? _enabled;

      public GetAlarmDefinitionWorker(ThreadSafeList outputSink,
                                    string connectionId,
                                    List<VIObjectCoreInterop> moList,
                                    string[] name,
                                    bool? enabled,
                                    string[] id)
         : base(outputSink, connectionId, moList) {
         _name = name;
         _id = id;
         _enabled = enabled;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList) {
         try {
            VIObjectInterop[] vio = null;
            // Null or empty input leaves vio null, so the query is not limited by entity.
            if (!CommonUtil.IsEmpty(moList)) {
               // Each object is cast to VIObjectInterop; the cmdlet checked these entities for
               // alarm support when they were bound.
               vio = moList.ConvertAll(coreInterop => (VIObjectInterop)coreInterop).ToArray();
            }
            var alarmService = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(Client, typeof(AlarmService));
            // Get the list of alarms.
            var alarmDefinitions = alarmService.GetAlarmDefinition(_name, _id, vio, _enabled);
            WriteOutput(alarmDefinitions, true);
         }
         catch (VimException.VimException vimException) {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
         }
         // Returns null because no tasks are created.
         return null;
      }
   }
}
