using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Stat
{
   public partial interface StatIntervalInterop : StatInterval, NamedObjectInterop
   {
   }
}
