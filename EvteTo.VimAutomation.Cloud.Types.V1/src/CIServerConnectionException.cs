/*
 * Defines a CIException subtype whose constructor has no default values. Callers must pass all
 * eight arguments, and each one goes unchanged to CIException.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public class CIServerConnectionException : CIException
   {
      public CIServerConnectionException(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
