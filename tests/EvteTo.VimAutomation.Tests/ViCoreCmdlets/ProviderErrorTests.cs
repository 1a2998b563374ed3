/*
 * Builds a client-side error through ExceptionHelper from a resource key and the DriveException
 * type, then checks that the result has that exact type and reports Unrecoverable severity.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreCmdlets
{
   public class ProviderErrorTests
   {
      [Fact]
      public void ProviderErrorsOfFixedSeverityAreBuiltFromTheirResourceText()
      {
         var error = ExceptionHelper.CreateClientSideException("Core_InventoryProvider_NewDrive_InvalidRoot",
            ErrorCategory.InvalidArgument, null, null, typeof(DriveException), null);

         Assert.IsType<DriveException>(error);
         Assert.Equal(VimExceptionSeverity.Unrecoverable, error.Severity);
      }
   }
}
