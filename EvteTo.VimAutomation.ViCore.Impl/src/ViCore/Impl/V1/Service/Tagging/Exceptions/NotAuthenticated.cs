/*
 * Defines a ViError subtype with category SecurityError and severity Ordinary, the only tagging
 * error here in that category.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions
{
   public class NotAuthenticated : ViError
   {
      /// <summary>
      /// Both null base arguments are fixed, and the rest comes from the caller.
      /// </summary>
      public NotAuthenticated(string errorId, string message, Exception innerException, string connectionId)
         :
            base(errorId, ErrorCategory.SecurityError, message, VimExceptionSeverity.Ordinary, null, innerException, null, connectionId)
      {
      }
   }
}
