/*
 * Describes a host's VM start policy: whether it is enabled, the start and stop delays, the stop
 * action, and whether to wait for a heartbeat.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;
using EvteTo.VimAutomation.Client20;


namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostStartPolicyImpl: EvteTo.VimAutomation.Types.Host.VMHostStartPolicy, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMHostId { get; }
      bool Enabled { get; }
      /// <summary>
      /// Delays are plain ints here. VMStartPolicyImpl carries the per-VM values together with
      /// Is...Inherited flags.
      /// </summary>
      int StartDelay { get; }
      VmStopAction StopAction { get; }
      int StopDelay { get; }
      bool WaitForHeartbeat { get; }
   }
}
