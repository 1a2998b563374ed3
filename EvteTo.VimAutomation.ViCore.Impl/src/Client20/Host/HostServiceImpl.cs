/*
 * Describes a service on a host: its key, label and policy; whether it is required, running or
 * uninstallable; its ruleset names; and the id of its host.
 */
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface HostServiceImpl: EvteTo.VimAutomation.Types.Host.HostService, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Key { get; }

      string Label { get; }

      string Policy { get; }

      bool Required { get; }

      string[] Ruleset { get; }

      bool Running { get; }

      bool Uninstallable { get; }

      string VMHostId { get; }
   }
}
