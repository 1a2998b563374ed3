using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Alarm
{
   public partial interface ScriptActionInterop : AlarmActionInterop, ScriptAction
   {
   }
}
