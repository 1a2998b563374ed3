using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostTimeZoneImpl: EvteTo.VimAutomation.Types.Host.VMHostTimeZone, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMHostId { get; }

      string Description { get; }

      int GmtOffset { get; }

      string Key { get; }

      string Name { get; }
   }
}
