using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Storage.VDisk
{
   public partial interface VDiskInterop : VIObjectInterop, global::EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk.VDisk
   {
   }
}
