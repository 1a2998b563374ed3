using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
   /// <summary>
   /// Represents alarm action trigger files supported by the alarm.
   /// </summary>
   public interface AlarmActionTrigger : VIObjectCore
   {

      /// <summary>
      /// The trigger fires on the change from StartStatus to EndStatus.
      /// </summary>
      InventoryItemStatus StartStatus { get; }

      InventoryItemStatus EndStatus { get; }

      /// <summary>
      /// When true, the action repeats while the state holds, at the alarm's ActionRepeatMinutes
      /// interval.
      /// </summary>
      bool Repeat { get; }

      AlarmAction AlarmAction { get; }


   }
}
