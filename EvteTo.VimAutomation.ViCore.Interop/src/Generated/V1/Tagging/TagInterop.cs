using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Tagging
{
   public partial interface TagInterop : VIObjectInterop, Tag
   {
   }
}
