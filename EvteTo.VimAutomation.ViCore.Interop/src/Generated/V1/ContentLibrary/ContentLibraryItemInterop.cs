using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary
{
   public partial interface ContentLibraryItemInterop : VIObjectInterop, ContentLibraryItem
   {
   }
}
