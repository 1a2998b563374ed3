/*
 * Read-only trap destination: host name, community string and integer port.
 */
namespace EvteTo.VimAutomation.Types.Host
{
   public interface TrapTarget
   {
      string HostName { get; }
      string Community { get; }
      int Port { get; }
   }
}
