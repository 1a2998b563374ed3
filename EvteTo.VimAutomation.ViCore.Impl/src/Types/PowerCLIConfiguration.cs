/*
 * Read-only configuration with a nullable proxy policy and a nullable default server mode.
 */
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types
{
   public interface PowerCLIConfiguration
   {
      ProxyPolicy? ProxyPolicy { get; }

      DefaultVIServerMode? DefaultVIServerMode { get; }
   }
}
