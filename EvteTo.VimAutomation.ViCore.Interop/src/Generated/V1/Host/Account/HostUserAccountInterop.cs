using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account
{
   public partial interface HostUserAccountInterop : HostUserAccount, VIObjectCoreInterop, HostAccountInterop
   {
   }
}
