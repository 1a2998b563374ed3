/*
 * Describes a host user account with its groups, id, server id, description and whether shell
 * access is enabled.
 */
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface HostUserAccountImpl : EvteTo.VimAutomation.Types.Host.HostUserAccount, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string[] Groups { get; }

      string Id { get; }

      string ServerId { get; }

      string Description { get; }

      bool ShellAccessEnabled { get; }
   }
}
