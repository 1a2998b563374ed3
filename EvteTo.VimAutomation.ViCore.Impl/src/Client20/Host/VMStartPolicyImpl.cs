/*
 * Describes one virtual machine's start policy on a host: start action, order and delay; stop
 * action and delay; the heartbeat wait; and four flags telling whether the delay, stop action and
 * heartbeat settings are inherited.
 */
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMStartPolicyImpl: EvteTo.VimAutomation.Types.Host.VMStartPolicy, EvteTo.VimAutomation.Types.VIObjectCore
   {
      /// <summary>
      /// Both VirtualMachineId and VMId are declared, and the contract does not relate them.
      /// </summary>
      string VirtualMachineId { get; }
      string VMId { get; }
      string VirtualMachineName { get; }
      string VmHostId { get; }
      VmStartAction StartAction { get; }
      int StartDelay { get; }
      /// <summary>
      /// StartOrder is the only nullable setting, so callers must handle a missing order.
      /// </summary>
      int? StartOrder { get; }
      VmStopAction StopAction { get; }
      int StopDelay { get; }
      bool WaitForHeartbeat { get; }
      bool IsStartDelayInherited { get; }
      bool IsStopActionInherited { get; }
      bool IsStopDelayInherited { get; }
      bool IsWaitForHeartbeatInherited { get; }
   }
}
