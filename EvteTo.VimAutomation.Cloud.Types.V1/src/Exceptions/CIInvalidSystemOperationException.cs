/*
 * Error for an operation that is not available. The constructor inserts the operation name into a
 * resource format string to build the message and fixes the category as InvalidOperation and the
 * severity as Severe. It adds a resource-supplied recommended action and keeps the name for the
 * Operation property.
 */
using System;
using EvteTo.VimAutomation.Cloud.Types.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class CIInvalidSystemOperationException : CIException
   {
      private readonly string _operation;

      public CIInvalidSystemOperationException(string operation, string errorId, object targetObject,
         Exception innerException, string connectionId)
         : base(errorId, VimException.ErrorCategory.InvalidOperation,
            string.Format(Strings.Core_Types_SystemOperationUnavailable, operation),
            VimException.VimExceptionSeverity.Severe, targetObject, innerException, Strings.Cloud_Types_InvalidOperationAction, connectionId)
      {
         _operation = operation;
      }

      public string Operation { get { return _operation; } }
   }
}
