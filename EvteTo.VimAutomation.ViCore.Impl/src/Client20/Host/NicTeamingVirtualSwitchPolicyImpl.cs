/*
 * Describes NIC teaming settings for one virtual switch. It has the same policy values as the port
 * group variant but no inheritance flags, and adds a nullable beacon interval.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   using ViCore.Types.V1.Host.Networking.Nic;


   public interface NicTeamingVirtualSwitchPolicyImpl: EvteTo.VimAutomation.Types.Host.NicTeamingVirtualSwitchPolicy, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VirtualSwitchId { get; }
      /// <summary>
      /// Nullable, so null means no interval value, while CheckBeacon is a plain bool that always
      /// holds one.
      /// </summary>
      int? BeaconInterval { get; }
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
