using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views.Exceptions
{
   /// <summary>
   /// Base exception for server-side failures, optionally carrying the server's Error payload.
   /// </summary>
   public class CloudException : ApplicationException
   {
      private Error _error;

      public Error Error
      {
         get { return _error; }
      }

      /// <summary>
      /// Create new <see cref="CloudException"/> with detailed message.
      /// </summary>
      /// <param name="message">The error message preferably containing information for the actual cause.
      /// </param>
      public CloudException(string message) : base(message) { }

      /// <summary>
      /// Takes the message from the Error, so a null error throws before the field is set.
      /// </summary>
      public CloudException(Error error)
         : base(error.Message)
      {
         this._error = error;
      }

      /// <summary>
      /// Error may be null here; the Error property then returns null.
      /// </summary>
      public CloudException(string message, Error error)
         : base(message)
      {
         this._error = error;
      }

      public CloudException(string message, Error error, Exception inner)
         : base(message, inner)
      {
         this._error = error;
      }
   }
}
