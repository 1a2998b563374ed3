using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface DescriptionInterop : Description
   {
   }
}
