using System;
using System.Collections.Generic;
using System.Globalization;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Sdk.Util10.ErrorHandling
{
   /// <summary>
   /// Puts an error callback on the current thread's stack for the time of a using block.
   /// </summary>
   public class ErrorCallbackScope : IDisposable
   {
      private readonly ErrorCallback _callback;
      private bool _disposed;

      public ErrorCallbackScope(ErrorCallback callback)
      {
         _callback = callback;
         CoreServiceFactory.CoreService.ErrorService.PushCallback(callback);
      }

      public ErrorCallback Callback
      {
         get { return _callback; }
      }

      /// <summary>
      /// A scope in which every error ends the operation: errors are raised to Critical.
      /// </summary>
      public static ErrorCallbackScope CreateTerminatingScope()
      {
         return new ErrorCallbackScope(new StandardErrorCallback().SetTransformation(typeof(Exception), VimExceptionSeverity.Critical));
      }

      public void Dispose()
      {
         if (!_disposed)
         {
            _disposed = true;
            CoreServiceFactory.CoreService.ErrorService.PopCallback();
         }
      }
   }

   /// <summary>
   /// A method that handles an error: true when it handled it.
   /// </summary>
   public delegate bool ErrorHandler(VimException ex);

   /// <summary>
   /// An error callback made of a method that returns true for the errors it handled.
   /// </summary>
   public class CustomErrorCallback : ErrorCallback
   {
      private readonly ErrorHandler _handler;

      public CustomErrorCallback(ErrorHandler handler)
      {
         if (handler == null)
         {
            throw new ArgumentNullException("handler");
         }
         _handler = handler;
      }

      public bool ProcessError(VimException ex)
      {
         return _handler(ex);
      }
   }

   /// <summary>
   /// The usual error handling of an operation: changes the severity of chosen error types,
   /// makes chosen types end the operation, and collects chosen types instead of reporting them
   /// (or as well as reporting them, for the pass-through types).
   /// Types match by inheritance; the Vim type names match the fault's class name.
   /// </summary>
   public class StandardErrorCallback : ErrorCallback
   {
      private readonly List<Type> _collectedTypes = new List<Type>();
      private readonly List<string> _collectedVimTypes = new List<string>();
      private readonly List<Type> _terminatingTypes = new List<Type>();
      private readonly List<Type> _passThroughTypes = new List<Type>();
      private readonly List<KeyValuePair<Type, VimExceptionSeverity>> _transformations = new List<KeyValuePair<Type, VimExceptionSeverity>>();
      private readonly List<VimException> _collectedErrors = new List<VimException>();

      public StandardErrorCallback()
      {
      }

      /// <summary>
      /// Collects errors of the given type.
      /// </summary>
      public StandardErrorCallback(Type collectedType)
      {
         if (collectedType != null)
         {
            SetCollectedType(collectedType);
         }
      }

      /// <summary>
      /// The errors collected so far, in the order they came.
      /// </summary>
      public List<VimException> CollectedErrors
      {
         get
         {
            lock (_collectedErrors)
            {
               return new List<VimException>(_collectedErrors);
            }
         }
      }

      public StandardErrorCallback SetCollectedType(Type type)
      {
         _collectedTypes.Add(type);
         return this;
      }

      public StandardErrorCallback SetCollectedType(params Type[] types)
      {
         _collectedTypes.AddRange(types);
         return this;
      }

      public StandardErrorCallback SetCollectedVimType(string faultTypeName)
      {
         _collectedVimTypes.Add(faultTypeName);
         return this;
      }

      /// <summary>
      /// Errors of this type, after being collected, still go on to the callbacks below and the
      /// default handling.
      /// </summary>
      public StandardErrorCallback SetPassThroughType(Type type)
      {
         _passThroughTypes.Add(type);
         return this;
      }

      public StandardErrorCallback SetTerminatingType(params Type[] types)
      {
         _terminatingTypes.AddRange(types);
         return this;
      }

      public StandardErrorCallback SetTransformation(Type type, VimExceptionSeverity severity)
      {
         _transformations.Add(new KeyValuePair<Type, VimExceptionSeverity>(type, severity));
         return this;
      }

      public bool ProcessError(VimException ex)
      {
         foreach (var transformation in _transformations)
         {
            if (transformation.Key.IsInstanceOfType(ex))
            {
               ex.Severity = transformation.Value;
               break;
            }
         }
         foreach (var type in _terminatingTypes)
         {
            if (type.IsInstanceOfType(ex))
            {
               ex.Severity = VimExceptionSeverity.Critical;
               return false;
            }
         }
         if (VimExceptionSeverityInfo.IsTerminating(ex.Severity))
         {
            return false;
         }
         if (IsCollected(ex))
         {
            lock (_collectedErrors)
            {
               _collectedErrors.Add(ex);
            }
            foreach (var type in _passThroughTypes)
            {
               if (type.IsInstanceOfType(ex))
               {
                  return false;
               }
            }
            return true;
         }
         return false;
      }

      private bool IsCollected(VimException ex)
      {
         foreach (var type in _collectedTypes)
         {
            if (type.IsInstanceOfType(ex))
            {
               return true;
            }
         }
         for (var type = ex.GetType(); type != null; type = type.BaseType)
         {
            if (_collectedVimTypes.Contains(type.Name))
            {
               return true;
            }
         }
         return false;
      }
   }

   /// <summary>
   /// An error the code did not expect; wraps the original exception.
   /// </summary>
   public class UnexpectedErrorException : VimException
   {
      public UnexpectedErrorException(string message)
         : base("Core_UnexpectedError", ErrorCategory.NotSpecified, message,
                VimExceptionSeverity.Error, null, null, null, null)
      {
      }

      public UnexpectedErrorException(Exception innerException, string connectionId = null)
         : base("Core_UnexpectedError", ErrorCategory.NotSpecified,
                innerException == null ? "Unexpected error." : innerException.Message,
                VimExceptionSeverity.Error, null, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// Writes one message to a cmdlet stream.
   /// </summary>
   public delegate void MessageWriter(string messageId, string message);

   /// <summary>
   /// Builds the module's errors from resource texts and writes messages to the cmdlet streams.
   /// </summary>
   public static class ExceptionHelper
   {
      /// <summary>
      /// An error of errorType (a VimException class with the standard eight-argument
      /// constructor) whose message is the resource string errorId formatted with messageArgs.
      /// </summary>
      public static VimException CreateClientSideException(string errorId, ErrorCategory errorCategory,
         object targetObject = null, Exception innerException = null, Type errorType = null, ResourceService resourceService = null,
         string connectionId = null, params object[] messageArgs)
      {
         var message = FormatMessage(resourceService, errorId, messageArgs);
         return CreateException(errorType ?? typeof(VimException), errorId, errorCategory, message,
            VimExceptionSeverity.Error, targetObject, innerException, connectionId);
      }

      /// <summary>
      /// A client-side error with no target and no inner exception.
      /// </summary>
      public static VimException CreateClientSideException(string errorId, ResourceService resourceService,
         params object[] messageArgs)
      {
         return CreateClientSideException(errorId, ErrorCategory.NotSpecified, null, null, typeof(VimException),
            resourceService, null, messageArgs);
      }

      /// <summary>
      /// A client-side error of the general VimException type, with no message arguments.
      /// </summary>
      public static VimException CreateClientSideException(string errorId, ErrorCategory errorCategory)
      {
         return CreateClientSideException(errorId, errorCategory, null, null, typeof(VimException), null, null);
      }

      /// <summary>
      /// A client-side error about targetObject, with no inner exception.
      /// </summary>
      public static VimException CreateClientSideException(string errorId, ErrorCategory errorCategory,
         object targetObject, ResourceService resourceSet, params object[] insertArgs)
      {
         return CreateClientSideException(errorId, errorCategory, targetObject, null, typeof(VimException),
            resourceSet, null, insertArgs);
      }

      /// <summary>
      /// An error that wraps what the server reported; the server's message is appended to the
      /// resource text.
      /// </summary>
      public static VimException CreateServerWrapperException(string errorId, ErrorCategory errorCategory,
         object targetObject, Exception innerException, Type errorType, ResourceService resourceService,
         string connectionId = null, params object[] messageArgs)
      {
         var message = FormatMessage(resourceService, errorId, messageArgs);
         if (innerException != null && !string.IsNullOrEmpty(innerException.Message))
         {
            message = string.Format(CultureInfo.CurrentCulture, "{0}\t{1}", message, innerException.Message);
         }
         var severity = innerException is VimException ? ((VimException)innerException).Severity : VimExceptionSeverity.Error;
         return CreateException(errorType ?? typeof(ViError), errorId, errorCategory, message, severity,
            targetObject, innerException, connectionId);
      }

      /// <summary>
      /// Where WriteVerbose, WriteWarning and WriteDebug send their messages (the running
      /// cmdlet's streams); with none set, the messages go to the trace.
      /// </summary>
      public static MessageWriter VerboseWriter { get; set; }

      public static MessageWriter WarningWriter { get; set; }

      public static MessageWriter DebugWriter { get; set; }

      public static void WriteVerbose(string messageId, string message)
      {
         Write(VerboseWriter, messageId, message);
      }

      public static void WriteWarning(string messageId, string message)
      {
         Write(WarningWriter, messageId, message);
      }

      public static void WriteDebug(string messageId, string message)
      {
         Write(DebugWriter, messageId, message);
      }

      private static void Write(MessageWriter writer, string messageId, string message)
      {
         if (writer != null)
         {
            writer(messageId, message);
         }
         else
         {
            System.Diagnostics.Trace.WriteLine(message, messageId);
         }
      }

      /// <summary>
      /// Replaces the message of an error that is already made.
      /// </summary>
      public static void SetMessage(VimException error, string message)
      {
         error.ReplaceMessage(message);
      }

      /// <summary>
      /// Marks the error as ending the whole operation and returns it, for "throw". An exception
      /// that is not a VimException is returned as it is; thrown, it ends the operation anyway.
      /// </summary>
      public static T MakeDistributedTerminatingError<T>(this T error) where T : Exception
      {
         var vimError = error as VimException;
         if (vimError != null)
         {
            CoreServiceFactory.CoreService.ErrorService.SetDistributedTerminatingError(vimError, true);
         }
         return error;
      }

      /// <summary>
      /// As above for any exception; one that is not a VimException is wrapped in an
      /// <see cref="UnexpectedErrorException"/> first.
      /// </summary>
      public static VimException MakeDistributedTerminatingError(this Exception error)
      {
         var vimError = error as VimException ?? new UnexpectedErrorException(error);
         return MakeDistributedTerminatingError<VimException>(vimError);
      }

      private static string FormatMessage(ResourceService resourceService, string errorId, object[] messageArgs)
      {
         var text = resourceService == null ? errorId : resourceService.GetString(errorId);
         if (messageArgs == null || messageArgs.Length == 0)
         {
            return text;
         }
         return string.Format(CultureInfo.CurrentCulture, text, messageArgs);
      }

      private static VimException CreateException(Type errorType, string errorId, ErrorCategory errorCategory,
         string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string connectionId)
      {
         if (!typeof(VimException).IsAssignableFrom(errorType))
         {
            throw new ArgumentException(string.Format("{0} is not a VimException type.", errorType.FullName), "errorType");
         }
         // Error types whose severity is fixed have the standard constructor without it.
         if (errorType.GetConstructor(new[] { typeof(string), typeof(ErrorCategory), typeof(string), typeof(VimExceptionSeverity),
               typeof(object), typeof(Exception), typeof(string), typeof(string) }) == null)
         {
            return (VimException)Activator.CreateInstance(errorType, errorId, errorCategory, message,
               targetObject, innerException, null, connectionId);
         }
         return (VimException)Activator.CreateInstance(errorType, errorId, errorCategory, message, severity,
            targetObject, innerException, null, connectionId);
      }
   }
}
