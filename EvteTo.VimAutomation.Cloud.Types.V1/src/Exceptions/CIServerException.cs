/*
 * Abstract error that requires subclasses to expose an untyped ExtensionData value. Its
 * constructor forwards every argument, unchanged and in order, to CIException.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public abstract class CIServerException : CIException
   {
      public abstract object ExtensionData { get; }

      protected CIServerException(string errorId, VimException.ErrorCategory errorCategory, string message,
         VimException.VimExceptionSeverity severity, object targetObject, Exception innerException,
         string recommendedAction, string connectionId) 
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
