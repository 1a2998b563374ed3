using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.VM
{
   public partial interface VMQuestionInterop : VMQuestion, VIObjectCoreInterop
   {
   }
}
