using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile
{
   public partial interface VMHostProfileIncomplianceInterop : VMHostProfileIncompliance, VIObjectCoreInterop
   {
   }
}
