/*
 * Defines a ViError subtype for tagging errors with category InvalidArgument and severity
 * Ordinary, the only type here that uses InvalidArgument.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions
{
   public class InvalidArgumentException : ViError
   {
      /// <summary>
      /// The id, message, inner exception and connection id go unchanged to the base constructor.
      /// </summary>
      public InvalidArgumentException(string errorId, string message, Exception innerException, string connectionId)
         : 
            base(errorId, ErrorCategory.InvalidArgument, message, VimExceptionSeverity.Ordinary, null, innerException, null, connectionId)
      {
      }
   }
}
