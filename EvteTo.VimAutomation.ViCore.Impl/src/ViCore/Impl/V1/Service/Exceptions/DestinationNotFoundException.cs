using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   /// <summary>
   /// The container an object is to be moved to no longer exists on the server; Move-Datastore
   /// catches it.
   /// </summary>
   public class DestinationNotFoundException : ViError
   {
      /// <summary>
      /// The form the client-side exception helper creates errors with.
      /// </summary>
      public DestinationNotFoundException(string errorId, ErrorCategory errorCategory, string message,
                                          VimExceptionSeverity severity, object targetObject,
                                          Exception innerException, string recommendedAction, string connectionId)
         :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
