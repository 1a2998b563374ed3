using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface VIContainerInterop : global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer, VIObjectCoreInterop, VIObjectInterop
   {
   }
}
