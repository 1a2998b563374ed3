/*
 * Describes a host group account by its member users as strings, its own id and the id of its
 * server.
 */
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface HostGroupAccountImpl : EvteTo.VimAutomation.Types.Host.HostGroupAccount, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string[] Users { get; }

      string Id { get; }

      string ServerId { get; }
   }
}
