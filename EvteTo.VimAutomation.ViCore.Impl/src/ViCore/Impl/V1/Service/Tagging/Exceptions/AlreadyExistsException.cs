/*
 * Defines a ViError subtype for tagging errors, with its category fixed at InvalidOperation and
 * its severity fixed at Ordinary.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions
{
   public class AlreadyExistsException : ViError
   {
      /// <summary>
      /// Both null base arguments are always passed as null, and the other four values come from
      /// the caller.
      /// </summary>
      public AlreadyExistsException(string errorId, string message, Exception innerException, string connectionId)
         :
            base(errorId, ErrorCategory.InvalidOperation, message, VimExceptionSeverity.Ordinary, null, innerException, null, connectionId)
      {
      }
   }
}
