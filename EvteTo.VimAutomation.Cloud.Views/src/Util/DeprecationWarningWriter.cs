using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
   /// <summary>
   /// Tells the user, before an obsolete server operation runs, that it is obsolete.
   /// </summary>
   public static class DeprecationWarningWriter
   {
      private const string ERROR_ID = "Views_DeprecatedOperation";

      /// <summary>
      /// Sends the message as a warning through the error service of the running operation, so
      /// the cmdlet's error callbacks write it and the operation goes on. With
      /// isClientSide false nothing is sent (the server reports it itself).
      /// </summary>
      public static void SendWarningClientSide(string message, bool isClientSide)
      {
         if (!isClientSide)
         {
            return;
         }
         CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(
            new VimException(ERROR_ID, ErrorCategory.NotSpecified, message, VimExceptionSeverity.Warning));
      }
   }
}
