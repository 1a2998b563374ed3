/*
 * Read-only view of a host service: key, label and policy strings, three state flags, the ruleset
 * names and the owning host id.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface HostService : VIObjectCore
   {
      string Key { get; }
      string Label { get; }
      string Policy { get; }
      bool Required { get; }
      bool Running { get; }
      bool Uninstallable { get; }

      string[] Ruleset { get; }
      string VMHostId { get; }
   }
}
