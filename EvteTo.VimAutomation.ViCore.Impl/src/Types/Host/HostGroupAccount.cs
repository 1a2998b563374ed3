/*
 * Host group account contract that combines HostAccount and VIAccount and adds a Users string
 * array.
 */
using EvteTo.VimAutomation.Types.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface HostGroupAccount : HostAccount, VIAccount
   {
      string[] Users { get; }
   }
}
