/*
 * Describes a host profile by server id, description and reference host id.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.Types.Host;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Client20.Host
{
   /// <summary>
   /// Extends VIObject instead of VIObjectCore, unlike most sibling interfaces here.
   /// </summary>
   public interface VMHostProfileImpl: EvteTo.VimAutomation.Types.VIObject, EvteTo.VimAutomation.Types.Host.VMHostProfile
   {
      string ServerId { get; }

      string Description { get; }

      string ReferenceHostId { get; }
   }
}
