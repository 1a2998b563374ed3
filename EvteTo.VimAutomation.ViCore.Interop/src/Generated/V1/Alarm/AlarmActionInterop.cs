/*
 * Adds a read-only unsigned 64-bit version value to the alarm action type.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Alarm
{
   public partial interface AlarmActionInterop : AlarmAction, VIObjectCoreInterop
   {
      ulong AlarmVersion { get; }
   }
}
