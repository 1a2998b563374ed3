using System;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   /// <summary>
   /// Raised when a cloud entity asked for by id (or name) does not exist or is not visible to the
   /// connected user; the Id carries the identifier that was looked for.
   /// </summary>
   public class CIEntityNotFoundException : EvteTo.VimAutomation.Cloud.Types.V1.Exceptions.CIEntityNotFoundException
   {
      private readonly string _id;

      /// <summary>
      /// The localized message names the identifier; the identifier is also the target object.
      /// </summary>
      public CIEntityNotFoundException(string id)
         : this(id, (Exception)null)
      {
      }

      /// <summary>
      /// Keeps the server error that made the entity count as not found.
      /// </summary>
      public CIEntityNotFoundException(string id, Exception innerException)
         : base(
            "Core_CloudImpl_EntityNotFound",
            ErrorCategory.ObjectNotFound,
            string.Format(Strings.Core_CloudImpl_EntityNotFound, id),
            VimExceptionSeverity.Error,
            id,
            innerException,
            null,
            null)
      {
         _id = id;
      }

      /// <summary>
      /// For a not-found case that has its own error id and finished message text rather than an
      /// identifier.
      /// </summary>
      public CIEntityNotFoundException(string errorId, string message)
         : base(errorId, ErrorCategory.ObjectNotFound, message, VimExceptionSeverity.Error, null, null, null, null)
      {
      }

      /// <summary>
      /// The identifier that was not found; null when the error was raised with its own message.
      /// </summary>
      public override string Id
      {
         get { return _id; }
      }
   }
}
