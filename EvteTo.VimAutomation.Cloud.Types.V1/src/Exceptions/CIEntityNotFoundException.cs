/*
 * Abstract base for errors about a missing entity. Each subclass must supply an Id, and the
 * protected constructor passes all other details straight through to CIException.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public abstract class CIEntityNotFoundException : CIException
   {
      public abstract string Id { get; }

      protected CIEntityNotFoundException(string errorId, VimException.ErrorCategory errorCategory, string message,
         VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
         string recommendedAction, string connectionId) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
