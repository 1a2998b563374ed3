using System;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   /// <summary>
   /// An error the cloud server reported; the server's Error object is kept as ServerError and is
   /// also the extension data.
   /// </summary>
   public class CIServerException : EvteTo.VimAutomation.Cloud.Types.V1.Exceptions.CIServerException
   {
      private readonly Error _serverError;

      public CIServerException(Error serverError, string errorId, ErrorCategory errorCategory, string message,
         VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
         string connectionId)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
         _serverError = serverError;
      }

      /// <summary>
      /// The error as the server sent it (major and minor code, message).
      /// </summary>
      public Error ServerError
      {
         get { return _serverError; }
      }

      public override object ExtensionData
      {
         get { return _serverError; }
      }
   }
}
