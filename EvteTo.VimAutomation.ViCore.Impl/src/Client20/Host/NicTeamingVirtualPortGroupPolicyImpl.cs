/*
 * Describes NIC teaming settings for one virtual port group. Each policy value sits beside a flag
 * telling whether that setting is inherited, and the port group and host are given by id.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface NicTeamingVirtualPortGroupPolicyImpl: EvteTo.VimAutomation.Types.Host.NicTeamingVirtualPortGroupPolicy, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VirtualPortGroupId { get; }
      bool IsLoadBalancingInherited { get; }
      bool IsNetworkFailoverDetectionInherited { get; }
      bool IsNotifySwitchesInherited { get; }
      bool IsFailbackInherited { get; }
      bool IsFailoverOrderInherited { get; }
      bool IsCheckBeaconInherited { get; }
      LoadBalancingPolicy LoadBalancingPolicy { get; }
      NetworkFailoverDetectionPolicy NetworkFailoverDetectionPolicy { get; }
      bool NotifySwitches { get; }
      bool FailbackEnabled { get; }
      /// <summary>
      /// Three separate string arrays hold the active, standby and unused NIC names.
      /// </summary>
      string[] ActiveNic { get; }
      string[] StandbyNic { get; }
      string[] UnusedNic { get; }
      bool CheckBeacon { get; }
      /// <summary>
      /// Spelled VmHostId here, unlike the VMHostId used by most sibling interfaces. The two
      /// spellings are distinct members.
      /// </summary>
      string VmHostId { get; }
   }
}
