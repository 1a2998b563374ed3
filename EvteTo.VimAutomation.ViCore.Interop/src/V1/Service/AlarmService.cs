using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   /// <summary>
   /// The alarm definitions of a server, their actions and the triggers of those actions. Reached
   /// through <see cref="ViCoreServiceInterop.GetClientService"/> for a client.
   /// </summary>
   public interface AlarmService
   {
      /// <summary>
      /// Alarm definitions filtered by name, id, the entities they are defined on and whether they
      /// are enabled; a null filter matches everything.
      /// </summary>
      List<AlarmDefinitionInterop> GetAlarmDefinition(string[] name, string[] id, VIObjectInterop[] entity, bool? enabled);

      /// <summary>
      /// Changes the given settings of an alarm definition; null leaves a setting as it is.
      /// </summary>
      AlarmDefinitionInterop SetAlarmDefinition(AlarmDefinitionInterop alarmDefinition, int? actionRepeatMinutes, string description, bool? enabled, string name);

      /// <summary>
      /// The actions of the given alarm definitions, of the given action types (all when null).
      /// </summary>
      List<AlarmActionInterop> GetAlarmAction(AlarmDefinitionInterop[] alarmDefinition, ActionType[] actionType);

      AlarmActionInterop NewAlarmEmailAction(AlarmDefinitionInterop alarmDefinition, string subject, string[] to, string[] cc, string body);

      AlarmActionInterop NewAlarmScriptAction(AlarmDefinitionInterop alarmDefinition, string scriptPath);

      AlarmActionInterop NewAlarmSnmpAction(AlarmDefinitionInterop alarmDefinition);

      void RemoveAlarmAction(AlarmActionInterop alarmAction);

      List<AlarmActionTriggerInterop> GetAlarmActionTrigger(AlarmActionInterop[] alarmAction);

      /// <summary>
      /// Adds a trigger that fires the action when the alarm goes from startStatus to endStatus;
      /// repeat makes the action repeat while the alarm stays in endStatus.
      /// </summary>
      AlarmActionTriggerInterop NewAlarmActionTrigger(AlarmActionInterop alarmAction, InventoryItemStatus startStatus, InventoryItemStatus endStatus, bool repeat);

      void RemoveAlarmActionTrigger(AlarmActionTriggerInterop alarmActionTrigger);
   }
}
