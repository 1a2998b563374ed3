/*
 * Access-denied error that adds no members of its own. Its constructor passes all eight values,
 * from error id to connection id, straight to CIException in the same order.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class AccessDeniedException : CIException
   {
      public AccessDeniedException(string errorId, VimException.ErrorCategory errorCategory, string message,
         VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
         string recommendedAction, string connectionId) : base(errorId, errorCategory, message, severity, targetObject,
         innerException, recommendedAction, connectionId)
      {
      }
   }
}
