/*
 * Abstract error for an access rule that cannot be found. It adds nothing beyond its protected
 * constructor, which hands every argument unchanged to CIException; only subclasses can be thrown.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public abstract class CIAccessControlRuleNotFoundException : CIException
   {
      protected CIAccessControlRuleNotFoundException(string errorId, VimException.ErrorCategory errorCategory, string
         message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
         string recommendedAction, string connectionId) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
