/*
 * Reads PowerCLI configuration entries, either for one chosen scope or the default set, and writes
 * each entry to the pipeline. It derives from PSCmdlet directly rather than from the
 * connection-aware base that the other commands use.
 */
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "PowerCLIConfiguration")]
   [OutputType(typeof(PowerCLIConfiguration))]
   public class GetVIToolkitConfiguration : PSCmdlet
   {
      #region cmdlet parameters

      [Parameter]
      public ConfigurationScope Scope
      {
         get { return _scope; }
         // The flag lets ProcessRecord tell an explicit -Scope from the enum default held in
         // _scope.
         set
         {
            _scope = value;
            _scopeSpecified = true;
         }
      }

      #endregion

      protected override void ProcessRecord()
      {
         base.ProcessRecord();

         PowerCLIConfigurationInterop[] configurationInterop;
         // A bound Scope asks for that scope only; otherwise the default configuration set is
         // fetched.
         if (_scopeSpecified)
         {
            configurationInterop = ViCoreServiceFactory.ViCoreService.GetViToolkitConfiguration(Scope);
         }
         else
         {
            configurationInterop = ViCoreServiceFactory.ViCoreService.GetDefaultViToolkitConfiguration();
         }

         foreach (PowerCLIConfigurationInterop config in configurationInterop)
         {
            // Passing true makes PowerShell enumerate config if it is a collection, sending its
            // items out one by one.
            WriteObject(config, true);
         }
      }

      #region Fields
      private ConfigurationScope _scope;
      private bool _scopeSpecified;
      #endregion
   }
}
