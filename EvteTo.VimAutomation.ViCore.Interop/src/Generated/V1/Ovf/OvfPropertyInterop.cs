using EvteTo.VimAutomation.ViCore.Types.V1.Ovf;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Ovf
{
   public partial interface OvfPropertyInterop : OvfProperty
   {
   }
}
