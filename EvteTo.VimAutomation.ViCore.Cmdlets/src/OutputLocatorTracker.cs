using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// A task found by a worker together with the locator (the id the user gave) it was found by.
   /// </summary>
   public class TracedTask
   {
      public TracedTask(TaskInterop task, string locator)
      {
         Task = task;
         Locator = locator;
      }

      public TaskInterop Task { get; private set; }

      /// <summary>
      /// The requested id that matched the task; null when the task was listed without ids.
      /// </summary>
      public string Locator { get; private set; }
   }

   /// <summary>
   /// Remembers the ids a cmdlet was asked for and which of them produced output, so that the ids
   /// no connection matched are reported once, at the end, as not-found errors.
   /// </summary>
   public class OutputLocatorTracker
   {
      private readonly List<string> _requestedLocators = new List<string>();
      private readonly HashSet<string> _foundLocators = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
      private readonly object _lock = new object();

      public void AddRequestedLocators(IEnumerable<string> locators)
      {
         lock (_lock)
         {
            foreach (var locator in locators)
            {
               if (locator != null && !_requestedLocators.Contains(locator))
               {
                  _requestedLocators.Add(locator);
               }
            }
         }
      }

      public void TrackObject(TracedTask tracedTask)
      {
         if (tracedTask == null || tracedTask.Locator == null)
         {
            return;
         }
         lock (_lock)
         {
            _foundLocators.Add(tracedTask.Locator);
         }
      }

      /// <summary>
      /// Writes a non-terminating not-found error for every requested id that no output matched.
      /// </summary>
      public void ReportNotFoundLocators()
      {
         List<string> notFound;
         lock (_lock)
         {
            notFound = _requestedLocators.FindAll(l => !_foundLocators.Contains(l));
         }
         foreach (var locator in notFound)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(
               ExceptionHelper.CreateClientSideException(
                  "Core_EndProcessingErrorHandled_WriteNotFoundError",
                  ErrorCategory.ObjectNotFound,
                  locator,
                  ResourceHelper.ResourceService,
                  locator));
         }
      }
   }
}
