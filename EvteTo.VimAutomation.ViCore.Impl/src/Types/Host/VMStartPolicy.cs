/*
 * Adds a VM's identity, a start action and an optional start order to the shared StartPolicy
 * settings.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VMStartPolicy : StartPolicy, VIObjectCore
   {
      string VirtualMachineId { get; }
      string VMId { get; }
      /// <summary>
      /// Fully qualified because VMStartPolicy alone would bind to this interface itself.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy.VmStartAction StartAction { get; }
      /// <summary>
      /// Nullable, so a VM may have no start order position.
      /// </summary>
      int? StartOrder { get; }
   }
}
