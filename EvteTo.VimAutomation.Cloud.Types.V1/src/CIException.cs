/*
 * Defines the base exception for cloud types. Every argument goes unchanged to the VimException
 * constructor, including the optional severity (default Error), target, inner exception,
 * recommended action and connection id.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public class CIException : VimException.VimException
   {
      public CIException(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity = VimExceptionSeverity.Error, object targetObject = null, System.Exception innerException = null, string recommendedAction = null, string connectionId = null)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
