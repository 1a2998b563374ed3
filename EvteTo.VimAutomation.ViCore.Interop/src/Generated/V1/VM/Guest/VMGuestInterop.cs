using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest
{
   public partial interface VMGuestInterop : VMGuest, VIObjectCoreInterop
   {
   }
}
