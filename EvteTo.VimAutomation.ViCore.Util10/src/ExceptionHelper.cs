using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// Creates the errors the ViCore cmdlets and services report. The message of an error named
   /// by its resource key is looked up in the string resources of the assembly that creates the
   /// error (then in this one) and formatted with the arguments given; a key that no resource
   /// holds becomes the message itself.
   /// </summary>
   public static class ExceptionHelper
   {
      private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> s_resources =
         new ConcurrentDictionary<Assembly, ResourceManager[]>();

      /// <summary>
      /// An invalid-argument error for the parameter <paramref name="parameterName"/>.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static InvalidArgument NewInvalidArgument(string errorId, string parameterName, params object[] messageArgs)
      {
         var message = FormatMessage(Assembly.GetCallingAssembly(), errorId, messageArgs);
         return new InvalidArgument(errorId, ErrorCategory.InvalidArgument, message, VimExceptionSeverity.Error,
            parameterName, null, null, null, null, null, parameterName);
      }

      /// <summary>
      /// An object-not-found error for the object <paramref name="objectId"/> of the given type on
      /// the server <paramref name="server"/>.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static VimException NewManagedObjectNotFound(string errorId, string objectId, string server, string objectType, params object[] messageArgs)
      {
         var args = new List<object> { objectId, server, objectType };
         if (messageArgs != null)
            args.AddRange(messageArgs);
         var message = FormatMessage(Assembly.GetCallingAssembly(), errorId, args.ToArray());
         return new ManagedObjectNotFound(errorId, ErrorCategory.ObjectNotFound, message, VimExceptionSeverity.Error,
            objectId, null, null, null, null, null, objectType);
      }

      /// <summary>
      /// The error for a feature (for example "Content library") that the server of the
      /// connection does not offer.
      /// </summary>
      public static VimException NewServerCapabilityUnavailableException(string capability, string server, string connectionId)
      {
         return new VimException("ViCore_ExceptionHelper_ServerCapabilityUnavailable", ErrorCategory.NotImplemented,
            String.Format(CultureInfo.CurrentCulture, "{0} is not available on server '{1}'.", capability, server),
            VimExceptionSeverity.Error, server, null, null, connectionId);
      }

      /// <summary>
      /// The error for a connection that is no longer usable.
      /// </summary>
      public static VimException NewViServerConnectionException(string connectionId, string server)
      {
         return new ViServerConnectionException("ViCore_ExceptionHelper_ViServerConnection", ErrorCategory.ConnectionError,
            String.Format(CultureInfo.CurrentCulture, "The connection to server '{0}' is not available. Connect to the server again.", server),
            server, null, null, connectionId);
      }

      /// <summary>
      /// A progress callback for waiting on tasks: when a task completes, the non-terminating
      /// errors it collected are reported through the error service.
      /// </summary>
      public static void ErrorReportingProgressCallback(TaskInterop task, object result, bool completed)
      {
         if (!completed)
            return;

         var clientSideTask = task as ClientSideTask;
         if (clientSideTask == null || clientSideTask.NonTerminatingErrorList == null)
            return;

         foreach (var error in clientSideTask.NonTerminatingErrorList.ToList())
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
         }
      }

      private static string FormatMessage(Assembly caller, string errorId, object[] messageArgs)
      {
         var text = FindString(caller, errorId) ?? FindString(typeof(ExceptionHelper).Assembly, errorId);
         if (text == null)
            return errorId;

         if (messageArgs == null || messageArgs.Length == 0)
            return text;

         try
         {
            return String.Format(CultureInfo.CurrentCulture, text, messageArgs);
         }
         catch (FormatException)
         {
            return text;
         }
      }

      private static string FindString(Assembly assembly, string name)
      {
         if (assembly == null || String.IsNullOrEmpty(name))
            return null;

         var managers = s_resources.GetOrAdd(assembly, a => a.GetManifestResourceNames()
            .Where(n => n.EndsWith(".resources", StringComparison.Ordinal))
            .Select(n => new ResourceManager(n.Substring(0, n.Length - ".resources".Length), a))
            .ToArray());

         foreach (var manager in managers)
         {
            try
            {
               var text = manager.GetString(name);
               if (text != null)
                  return text;
            }
            catch (MissingManifestResourceException)
            {
            }
            catch (InvalidOperationException)
            {
               // a resource that is not a string
            }
         }
         return null;
      }
   }
}
