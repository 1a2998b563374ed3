/*
 * Abstract error for an access rule that already exists. The protected constructor only forwards
 * its eight values to CIException, so code must throw a concrete subclass.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public abstract class CIAccessControlRuleAlreadyExistsException : CIException
   {
      protected CIAccessControlRuleAlreadyExistsException(string errorId, VimException.ErrorCategory errorCategory,
         string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
         string recommendedAction, string connectionId) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
