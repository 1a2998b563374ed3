/*
 * Identifies a host patch by its own id and the id of the host it belongs to.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostPatchImpl: EvteTo.VimAutomation.Types.Host.VMHostPatch, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Id { get; }

      string VMHostId { get; }
   }
}
