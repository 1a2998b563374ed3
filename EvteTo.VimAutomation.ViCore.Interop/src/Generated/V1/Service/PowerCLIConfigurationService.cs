/*
 * Declares reading configuration entries as PowerCLIConfigurationInterop arrays, either unscoped
 * or for a given ConfigurationScope.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface PowerCLIConfigurationService
   {
      PowerCLIConfigurationInterop[] GetConfiguration();

      PowerCLIConfigurationInterop[] GetConfiguration(ConfigurationScope scope);
   }
}
