using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi
{
   public partial interface ScsiLunInterop : ScsiLun, VIObjectCoreInterop
   {
   }
}
