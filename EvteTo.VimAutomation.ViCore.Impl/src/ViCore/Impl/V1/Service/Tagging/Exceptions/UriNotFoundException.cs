/*
 * Defines a ViError subtype with category ObjectNotFound and severity Ordinary.
 * ManagedObjectNotFoundException uses the same pair, so only the type separates the two errors.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions
{
   public class UriNotFoundException : ViError
   {
      public UriNotFoundException(string errorId, string message, Exception innerException, string connectionId)
         :
            base(errorId, ErrorCategory.ObjectNotFound, message, VimExceptionSeverity.Ordinary, null, innerException, null, connectionId)
      {
      }
   }
}
