/*
 * Adds a nullable beacon interval and a virtual switch id to the shared NicTeamingPolicy settings.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface NicTeamingVirtualSwitchPolicy : NicTeamingPolicy, VIObjectCore
   {
      int? BeaconInterval { get; }

      string VirtualSwitchId { get; }
   }
}
