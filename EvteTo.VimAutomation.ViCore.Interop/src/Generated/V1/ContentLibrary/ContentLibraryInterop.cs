using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary
{
   public partial interface ContentLibraryInterop : global::EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary.ContentLibrary, VIObjectCoreInterop
   {
   }
}
