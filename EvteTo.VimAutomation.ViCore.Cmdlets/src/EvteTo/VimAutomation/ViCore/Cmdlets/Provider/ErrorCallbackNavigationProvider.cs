using System.Management.Automation.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using PsExceptionHelper = EvteTo.VimAutomation.Sdk.Util10Ps.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   /// <summary>
   /// A navigation provider whose operations run with an error callback at the bottom of the error
   /// service's stack (see _bottomErrorCallback): errors the code reports through the error
   /// service become errors (or warnings) of the provider; terminating ones are left to be thrown.
   /// </summary>
   public abstract class ErrorCallbackNavigationProvider : NavigationCmdletProvider
   {
      protected readonly ErrorCallback _bottomErrorCallback;

      protected readonly ProviderMessageHelper _messageHelper;

      protected ErrorCallbackNavigationProvider()
      {
         _bottomErrorCallback = new CustomErrorCallback(ProcessErrorCallback);
         _messageHelper = new ProviderMessageHelper(this);
      }

      private bool ProcessErrorCallback(VimException ex)
      {
         if (VimExceptionSeverityInfo.IsTerminating(ex.Severity) ||
             CoreServiceFactory.CoreService.ErrorService.IsDistributedTerminatingError(ex))
         {
            return false;
         }
         _messageHelper.WriteNonTerminatingError(ex);
         return true;
      }

      /// <summary>
      /// Writes the provider's non-terminating errors: warnings (see VimExceptionSeverityInfo) as
      /// warnings, the others as error records.
      /// </summary>
      protected class ProviderMessageHelper
      {
         private readonly ErrorCallbackNavigationProvider _provider;

         public ProviderMessageHelper(ErrorCallbackNavigationProvider provider)
         {
            _provider = provider;
         }

         public void WriteNonTerminatingError(VimException ex)
         {
            if (VimExceptionSeverityInfo.IsWarning(ex.Severity))
            {
               _provider.WriteWarning(ex.Message);
            }
            else
            {
               _provider.WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }
   }
}
