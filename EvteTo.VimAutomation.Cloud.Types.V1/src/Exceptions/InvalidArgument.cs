/*
 * Invalid-argument error built from a caller-supplied message, which is used as given and not
 * formatted. In both constructors the parameter name becomes the target object, the severity is
 * Severe and connectionId defaults to null.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class InvalidArgument : CIException
   {
      public InvalidArgument(string errorId, string message, string parameterName, string connectionId = null)
         : base(errorId, VimException.ErrorCategory.InvalidArgument, message,
            VimException.VimExceptionSeverity.Severe, parameterName, null, null, connectionId)
      {
      }

      /// <summary>
      /// This overload differs only in keeping the inner exception that caused the failure.
      /// </summary>
      public InvalidArgument(string errorId, string message, string parameterName, Exception innerException,
         string connectionId = null)
         : base(errorId, VimException.ErrorCategory.InvalidArgument, message,
            VimException.VimExceptionSeverity.Severe, parameterName, innerException, null, connectionId)
      {
      }
   }
}
