/*
 * Start and stop settings shared by VMHostStartPolicy and VMStartPolicy: delays as ints, a stop
 * action and a heartbeat flag.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface StartPolicy
   {
      int StartDelay { get; }
      /// <summary>
      /// Fully qualified because an unqualified VMStartPolicy in this namespace would bind to the
      /// interface declared here.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy.VmStopAction StopAction { get; }
      int StopDelay { get; }
      bool WaitForHeartbeat { get; }
   }
}
