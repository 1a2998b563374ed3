using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// Port group teaming policy; each Is…Inherited flag says whether the value comes from the
   /// vSwitch.
   /// </summary>
   public interface NicTeamingVirtualPortGroupPolicy : NicTeamingPolicy, VIObjectCore
   {
      /// <summary>
      /// Virtual port group Id.
      /// </summary>
      string VirtualPortGroupId { get; }

      /// <summary>
      /// Is load balancing inherited from the vSwitch.
      /// </summary>
      bool IsLoadBalancingInherited { get; }

      /// <summary>
      /// Is failover detection inherited from the vSwitch.
      /// </summary>
      bool IsNetworkFailoverDetectionInherited { get; }

      /// <summary>
      /// Is notify switches inherited from the vSwitch.
      /// </summary>
      bool IsNotifySwitchesInherited { get; }

      /// <summary>
      /// Is failback inherited from the vSwitch.
      /// </summary>
      bool IsFailbackInherited { get; }

      /// <summary>
      /// Is failover order inherited from the vSwitch.
      /// </summary>
      bool IsFailoverOrderInherited { get; }

      /// <summary>
      /// Is beacon checking inherited from the vSwitch.
      /// </summary>
      bool IsCheckBeaconInherited { get; }
   }
}
