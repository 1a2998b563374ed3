using System;
using System.Net;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using Spring.Rest.Client;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   internal static class ExceptionUtil
   {
      internal static CIException ConvertException(this Exception exception, String errorId, String connectionId = null)
      {
         CIException newException = null;
         // Only a CloudException that carries an Error object becomes a server exception. Every
         // other case falls through to a generic system error that wraps the original.
         if (exception is CloudException)
         {
            var cloudException = (CloudException)exception;
            var error = cloudException.Error;
            if (error != null)
            {
               newException = CreateCiException(errorId, connectionId, error, exception);
            }
         }

         if (newException == null)
         {
            newException = new CIException(errorId, ErrorCategory.System, exception.Message,
               VimExceptionSeverity.Major, null, exception, null,
               connectionId); 
         }
         return newException;
      }


      #region Api Errors

      /// <summary>
      /// Creates a new CIException with data from the Error object.
      /// </summary>
      /// <param name="errorId">The identification of the type of exception.</param>
      /// <param name="connectionId">The connection identification.</param>
      /// <param name="error">The error.</param>
      /// <param name="innerException">Represents the inner exception that was the cause of the vCloud Api error.</param>
      /// <returns></returns>
      public static CIException CreateCiException(String errorId, string connectionId, Error error, Exception innerException)
      {
         // The message takes the form "minor code: message", for example
         // "ACCESS_TO_RESOURCE_IS_FORBIDDEN: Not allowed".
         return new CIServerException(error, errorId, ErrorCategory.System,
                                      string.Format("{0}: {1}", error.MinorErrorCode, error.Message),
                                      VimExceptionSeverity.Major,
                                      null, innerException, null, connectionId);
      }

      #endregion


      /// <summary>
      /// The AccessViolationException is thrown when the underlying exception is forbidden (403 HttpStatus)
      /// </summary>
      /// <param name="cloudException"></param>
      /// <returns>Returns true if the underlying exception is forbidden</returns>
      public static Boolean IsAccessViolationException(CIException cloudException)
      {
         // Only server exceptions carry an error code, so any other CIException is never treated
         // as access-denied.
         return cloudException is CIServerException &&
                IsErrorCodeForbidden((cloudException as CIServerException).ServerError);
      }

      /// <summary>
      /// The AccessViolationException is thrown when the underlying exception is forbidden (403 HttpStatus)
      /// </summary>
      /// <param name="cloudException"></param>
      /// <returns>Returns true if the underlying exception is forbidden</returns>
      public static Boolean IsAccessViolationException(CloudException cloudException)
      {
         Boolean isAccessError = false;
         // The error body is checked first. When there is none, the raw HTTP status is checked, so
         // a 403 with no parsed body still counts.
         if (IsErrorCodeForbidden(cloudException.Error))
         {
            isAccessError = true;
         }
         //Check if the error is 403 Forbidden
         else if (cloudException.InnerException is HttpResponseException)
         {
            if (((HttpResponseException)cloudException.InnerException).Response.StatusCode ==
                HttpStatusCode.Forbidden)
            {
               isAccessError = true;
            }
         }

         return isAccessError;
      }


      /// <summary>
      /// This method needs to be called in the catch block always. It handles the conversion of an exception to a cloud exception.
      /// </summary>
      /// <param name="ex">The exception that is thrown.</param>
      /// <param name="errorId">The error id to be logged.</param>
      /// <param name="connectionId">the connection on which the error occurred.</param>
      public static void ProcessCloudError(Exception ex, string errorId, string connectionId)
      {
         // An exception that is already a CIException passes through unchanged, keeping its
         // original error id.
         if (!(ex is CIException))
         {
            ex = ConvertException(ex, errorId, connectionId);
         }
         CoreServiceFactory.CoreService.ErrorService.ProcessError((CIException) ex);
      }

      /// <summary>
      /// This method needs to be called to handle an access violation exception in a Non-terminating way.
      /// </summary>
      /// <param name="ex">The exception that is thrown.</param>
      internal static Boolean HandleAccessViolationExceptionNonTerminating(CIException ex)
      {
         Boolean handled = false;
         if (IsAccessViolationException(ex))
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            handled = true;
         }
         return handled;
      }


      /// <summary>
      /// This method needs to be called to handle an access violation exception in a terminating way.
      /// By default, all exceptions are terminating.So this method currently does not need to call this method.
      /// However if you are executing a method in a try/catch block and want to handle exceptions with a non-terminating way
      /// and as a terminating way in other parts of the code, you need to call the appropriate functions.
      /// </summary>
      /// <param name="ex">The exception that is thrown.</param>
      internal static void HandleAccessViolationExceptionTerminating(CIException ex)
      {
         // The result is discarded; every exception is rethrown, whatever its kind.
         IsAccessViolationException(ex);

         //By Default this exception is terminating. So just rethrow
         throw ex;
      }


      /// <summary>
      /// This method needs to be called only in initialization of lazy loaded objects. We need not throw an exception if its an access violation exception.
      /// </summary>
      /// <param name="ex">The exception that is thrown.</param>
      internal static void HandleAccessViolationExeptionInLazyInitializedIObjects(CIException ex)
      {
         // Access-denied errors are absorbed silently, so the lazy field stays null. Every other
         // exception is rethrown.
         if (!IsAccessViolationException(ex))
         {
            throw ex;
         }
      }

      /// <summary>
      /// This method needs to be called only in initialization of lazy loaded objects if we are not supposed to handle Access Violation Exceptions.
      /// </summary>
      /// <param name="ex">The exception that is thrown.</param>
      /// <see cref="SkipAccessViolationException"/>
      internal static void SkipAccessViolationException(CIException ex)
      {
      }

      private static bool IsErrorCodeForbidden(Error error)
      {
         // 403 is compared against the major code only; a null error never counts as
         // access-denied.
         return error != null && error.MajorErrorCode == (int) HttpStatusCode.Forbidden;
      }
   }
}
