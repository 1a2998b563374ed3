using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface VIObjectInterop : VIObjectCoreInterop, VIObject
   {
   }
}
