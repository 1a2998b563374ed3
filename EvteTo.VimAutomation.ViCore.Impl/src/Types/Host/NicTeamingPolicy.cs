/*
 * Read-only NIC teaming settings, inherited by the virtual switch and port group policy
 * interfaces. Holds the load balancing and failover detection enums, the notify and failback
 * flags, and three string arrays that sort NIC names into active, standby and unused, plus a
 * beacon check flag and the host id.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface NicTeamingPolicy : VIObjectCore
   {
      LoadBalancingPolicy LoadBalancingPolicy { get; }
      NetworkFailoverDetectionPolicy NetworkFailoverDetectionPolicy { get; }
      bool NotifySwitches { get; }
      bool FailbackEnabled { get; }
      string[] ActiveNic { get; }
      string[] StandbyNic { get; }
      string[] UnusedNic { get; }
      bool CheckBeacon { get; }

      string VmHostId { get; }
   }
}
