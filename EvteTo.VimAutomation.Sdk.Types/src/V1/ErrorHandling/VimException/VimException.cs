using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException
{
   /// <summary>
   /// Base of every error the module reports. Besides the message it carries an error id, a
   /// category, a severity, the object the error is about, a recommended action and the id of the
   /// connection it happened on.
   /// </summary>
   public class VimException : Exception
   {
      private readonly string _errorId;
      private readonly ErrorCategory _errorCategory;
      private VimExceptionSeverity _severity;
      private readonly object _targetObject;
      private readonly string _recommendedAction;
      private string _connectionId;
      private string _message;

      public VimException(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity = VimExceptionSeverity.Error,
         object targetObject = null,
         Exception innerException = null,
         string recommendedAction = null,
         string connectionId = null)
         : base(message, innerException)
      {
         _errorId = errorId;
         _errorCategory = errorCategory;
         _severity = severity;
         _targetObject = targetObject;
         _recommendedAction = recommendedAction;
         _connectionId = connectionId;
      }

      public string ErrorId
      {
         get { return _errorId; }
      }

      /// <summary>
      /// The message given at construction, unless it was replaced afterwards.
      /// </summary>
      public override string Message
      {
         get { return _message ?? base.Message; }
      }

      /// <summary>
      /// Replaces the message (ExceptionHelper.SetMessage).
      /// </summary>
      internal void ReplaceMessage(string message)
      {
         _message = message;
      }

      public ErrorCategory ErrorCategory
      {
         get { return _errorCategory; }
      }

      /// <summary>
      /// Settable, so an error callback can raise or lower an error before it is reported.
      /// </summary>
      public VimExceptionSeverity Severity
      {
         get { return _severity; }
         set { _severity = value; }
      }

      public object TargetObject
      {
         get { return _targetObject; }
      }

      public string RecommendedAction
      {
         get { return _recommendedAction; }
      }

      public string ConnectionId
      {
         get { return _connectionId; }
         set { _connectionId = value; }
      }
   }

   /// <summary>
   /// An error the server reported (as opposed to one the client found).
   /// </summary>
   public class ViError : VimException
   {
      public ViError(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity = VimExceptionSeverity.Error,
         object targetObject = null,
         Exception innerException = null,
         string recommendedAction = null,
         string connectionId = null)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

   /// <summary>
   /// A server fault, converted from the server's fault object. The fault classes of each API
   /// derive from it and add the fault's own properties.
   /// </summary>
   public class MethodFault : ViError
   {
      private readonly MethodFault _faultCause;
      private readonly List<LocalizableMessage> _faultMessage;

      public MethodFault(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity,
         object targetObject,
         Exception innerException,
         string recommendedAction,
         string connectionId,
         MethodFault faultCause,
         List<LocalizableMessage> faultMessage)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
         _faultCause = faultCause;
         _faultMessage = faultMessage;
      }

      /// <summary>
      /// The fault that caused this one, if the server named one.
      /// </summary>
      public MethodFault FaultCause
      {
         get { return _faultCause; }
      }

      /// <summary>
      /// The server's localized messages for this fault; may be null.
      /// </summary>
      public List<LocalizableMessage> FaultMessage
      {
         get { return _faultMessage; }
      }
   }

   /// <summary>
   /// A message from the server with its key and arguments.
   /// </summary>
   public class LocalizableMessage
   {
      private readonly string _message;
      private readonly string _key;
      private readonly Dictionary<string, object> _arg;

      public LocalizableMessage(string message, string key, Dictionary<string, object> arg)
      {
         _message = message;
         _key = key;
         _arg = arg;
      }

      public string Message
      {
         get { return _message; }
      }

      public string Key
      {
         get { return _key; }
      }

      public Dictionary<string, object> Arg
      {
         get { return _arg; }
      }

      public override string ToString()
      {
         return _message ?? _key;
      }
   }

   /// <summary>
   /// The connection to a server could not be made or was lost. Always of Error severity.
   /// </summary>
   public class ViServerConnectionException : VimException
   {
      public ViServerConnectionException(
         string errorId,
         ErrorCategory errorCategory,
         string message,
         object targetObject = null,
         Exception innerException = null,
         string recommendedAction = null,
         string connectionId = null)
         : base(errorId, errorCategory, message, VimExceptionSeverity.Error, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }
}
