using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage
{
   public partial interface VMHostStorageInfoInterop : VMHostStorageInfo, VIObjectCoreInterop
   {
   }
}
