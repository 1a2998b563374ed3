/*
 * Describes an SNMP trap destination by community, host name and port.
 */
namespace EvteTo.VimAutomation.Client20.Host
{
   public interface TrapTargetImpl : EvteTo.VimAutomation.Types.Host.TrapTarget
   {
      string Community { get; }

      string HostName { get; }

      int Port { get; }
   }
}
