/*
 * Host user account contract that combines HostAccount and VIAccount and adds group names, a
 * description and a shell-access flag.
 */
using EvteTo.VimAutomation.Types.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface HostUserAccount : HostAccount, VIAccount
   {
      string[] Groups { get; }
      string Description { get; }
      bool ShellAccessEnabled { get; }
   }
}
