/*
 * Describes a host's SNMP settings: the enabled flag, port, read-only communities, host id and
 * trap targets.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VmHostSnmpImpl: EvteTo.VimAutomation.Types.Host.VmHostSnmp, EvteTo.VimAutomation.Types.VIObjectCore
   {
      bool Enabled { get; }

      int Port { get; }

      string[] ReadOnlyCommunities { get; }

      string VmHostId { get; }

      TrapTarget[] TrapTargets { get; }
   }
}
