using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
   /// <summary>
   /// Represents alarm action files supported by the alarm.
   /// </summary>
   public interface AlarmAction : Action
   {
      /// <summary>
      /// Links back to the owning alarm; together with Trigger this forms a two-way reference.
      /// </summary>
      AlarmDefinition AlarmDefinition { get; }

      /// <summary>
      /// A single action can fire on several state transitions, one trigger each.
      /// </summary>
      AlarmActionTrigger[] Trigger { get; }
   }
}
