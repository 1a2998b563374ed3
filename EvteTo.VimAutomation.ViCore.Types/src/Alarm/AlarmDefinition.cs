/*
 * Exposes an alarm definition's entity, description, enabled flag and action repeat interval in
 * minutes, which AlarmAction.AlarmDefinition points back to.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
	public interface AlarmDefinition : VIObject, ExtensionData
   {
      VIObject Entity { get; }

      string Description { get; }

      bool Enabled { get; }

      int ActionRepeatMinutes { get; }
   }
}
