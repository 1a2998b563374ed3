/*
 * Routes task operations to per-product task providers and waits for tasks by polling them. A
 * task's provider is found first in a table of explicit associations keyed by Uid; failing that,
 * client-side tasks go to a nested in-process provider and every other task goes to the VI
 * provider. Listing and locator lookups ask every provider in turn and merge what they return.
 * WaitForTask groups tasks by provider, wraps the polling in Begin/EndTaskCompletionPoll, and
 * calls CheckTaskCompletion every PollInterval until no task remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
   /// <summary>
   /// The core task service. A task belongs to the provider it was associated with; client-side
   /// tasks to the built-in client-side provider; every other task to the VI provider.
   /// </summary>
   internal class TaskServiceImpl : TaskServiceInterop
   {
      /// <summary>
      /// Added in order without duplicates (List.Contains uses Equals). Locked on itself because
      /// AllProviders copies it while providers may still be added.
      /// </summary>
      private readonly List<TaskCoreServiceProvider> _customProviders = new List<TaskCoreServiceProvider>();
      /// <summary>
      /// Keyed by task Uid, and a later association for the same Uid replaces the earlier one.
      /// GetProvider consults it before falling back on the task's type.
      /// </summary>
      private readonly Dictionary<string, TaskCoreServiceProvider> _taskProviders = new Dictionary<string, TaskCoreServiceProvider>();
      private readonly ClientSideTaskProvider _clientSideProvider = new ClientSideTaskProvider();
      private TimeSpan _pollInterval = TimeSpan.FromMilliseconds(500);

      public TaskCoreServiceProvider ViCoreTaskServiceProvider { get; set; }

      public TimeSpan PollInterval
      {
         get { return _pollInterval; }
         // A negative interval is clamped, so -1 s becomes zero and the wait loop polls again
         // without pausing.
         set { _pollInterval = value < TimeSpan.Zero ? TimeSpan.Zero : value; }
      }

      public void AddCustomTaskProvider(TaskCoreServiceProvider provider)
      {
         if (provider == null)
         {
            throw new ArgumentNullException("provider");
         }
         lock (_customProviders)
         {
            if (!_customProviders.Contains(provider))
            {
               _customProviders.Add(provider);
            }
         }
      }

      public void AssociateTaskWithProvider(TaskInterop task, TaskCoreServiceProvider provider)
      {
         lock (_taskProviders)
         {
            // A null Uid makes the Dictionary indexer throw ArgumentNullException, so a task must
            // have its Uid before it is associated.
            _taskProviders[task.Uid] = provider;
         }
      }

      public void RegisterClientSideTask(ClientSideTask task)
      {
         _clientSideProvider.Add(task);
      }

      /// <summary>
      /// Returns a fresh snapshot on each call, in this order: the VI provider, then the custom
      /// providers in the order they were added, then the client-side provider. Copying under the
      /// lock lets callers iterate without holding it.
      /// </summary>
      private IEnumerable<TaskCoreServiceProvider> AllProviders
      {
         get
         {
            var result = new List<TaskCoreServiceProvider>();
            if (ViCoreTaskServiceProvider != null)
            {
               result.Add(ViCoreTaskServiceProvider);
            }
            lock (_customProviders)
            {
               result.AddRange(_customProviders);
            }
            result.Add(_clientSideProvider);
            return result;
         }
      }

      private TaskCoreServiceProvider GetProvider(TaskInterop task)
      {
         TaskCoreServiceProvider provider;
         lock (_taskProviders)
         {
            // The null check is needed because TryGetValue throws on a null key; a task without a
            // Uid goes straight to the type-based fallback.
            if (task.Uid != null && _taskProviders.TryGetValue(task.Uid, out provider))
            {
               return provider;
            }
         }
         if (task is ClientSideTask)
         {
            return _clientSideProvider;
         }
         if (ViCoreTaskServiceProvider == null)
         {
            throw new InvalidOperationException(string.Format("No task provider handles the task '{0}'.", task.Uid));
         }
         return ViCoreTaskServiceProvider;
      }

      public List<TaskInterop> GetTaskList(IEnumerable<string> uids, IEnumerable<string> connectionUids)
      {
         // Materialized once, so every provider receives the same list instead of enumerating a
         // lazy sequence again.
         var uidList = uids == null ? null : uids.ToList();
         // A null connection filter is replaced by the Uids of all open connections, so providers
         // called from here always receive a list.
         var connectionList = connectionUids == null ? AllConnectionUids() : connectionUids.ToList();
         var result = new List<TaskInterop>();
         foreach (var provider in AllProviders)
         {
            var tasks = provider.GetTaskList(uidList, connectionList);
            if (tasks != null)
            {
               // Null results and null entries are skipped; a task returned by two providers
               // appears twice.
               result.AddRange(tasks.Where(t => t != null));
            }
         }
         return result;
      }

      public List<TaskInterop> GetTasksByLocators(IEnumerable<string> locators, IEnumerable<string> connectionUids)
      {
         var connectionList = connectionUids == null ? AllConnectionUids() : connectionUids.ToList();
         if (locators == null)
         {
            // Without locators the result is every task on the connections.
            return GetTaskList(null, connectionList);
         }
         var locatorList = locators.ToList();
         var uids = new List<string>();
         foreach (var provider in AllProviders)
         {
            var resolved = provider.ResolveTaskLocatorToUid(locatorList, connectionList);
            if (resolved == null)
            {
               continue;
            }
            foreach (var locator in locatorList)
            {
               List<string> locatorUids;
               if (resolved.TryGetValue(locator, out locatorUids) && locatorUids != null)
               {
                  // A Uid already collected is skipped, so if the locators "1" and "X" both
                  // resolve to X, X is added once.
                  uids.AddRange(locatorUids.Where(u => !uids.Contains(u)));
               }
            }
         }
         // An empty list is returned here because GetTaskList treats a null filter as every task,
         // and an unmatched locator must not turn into that.
         if (uids.Count == 0)
         {
            return new List<TaskInterop>();
         }
         return GetTaskList(uids, connectionList);
      }

      /// <summary>
      /// No connection list means every open connection; the providers get them listed.
      /// </summary>
      private static List<string> AllConnectionUids()
      {
         return CoreServiceFactory.CoreService.ConnectionService.ConnectionList.Select(c => c.Uid).ToList();
      }

      public void WaitForTask(IEnumerable<TaskInterop> tasks, ProgressCallback progressCallback)
      {
         if (tasks == null)
         {
            return;
         }
         // Tasks are polled by the provider that owns them, in groups, until every group is empty.
         var groups = new List<KeyValuePair<TaskCoreServiceProvider, List<TaskInterop>>>();
         // Null tasks are skipped. GetProvider may throw here, which happens before any polling
         // has started.
         foreach (var task in tasks.Where(t => t != null))
         {
            var provider = GetProvider(task);
            // Groups by provider identity and keeps the order in which providers were first seen.
            var group = groups.FindIndex(g => ReferenceEquals(g.Key, provider));
            if (group < 0)
            {
               groups.Add(new KeyValuePair<TaskCoreServiceProvider, List<TaskInterop>>(provider, new List<TaskInterop> { task }));
            }
            else
            {
               groups[group].Value.Add(task);
            }
         }
         // A no-op callback is substituted so providers can invoke it without a null check.
         ProgressCallback callback = progressCallback ?? ((t, r, c) => { });
         foreach (var group in groups)
         {
            group.Key.BeginTaskCompletionPoll(new List<TaskInterop>(group.Value));
         }
         try
         {
            while (true)
            {
               foreach (var group in groups)
               {
                  if (group.Value.Count > 0)
                  {
                     List<TaskInterop> completed;
                     // The provider removes finished tasks from group.Value; that shrinking is the
                     // loop's only way out, so the completed list is not needed here.
                     group.Key.CheckTaskCompletion(group.Value, out completed, callback);
                  }
               }
               if (groups.All(g => g.Value.Count == 0))
               {
                  break;
               }
               // Reached only while at least one group still has tasks.
               Thread.Sleep(_pollInterval);
            }
         }
         finally
         {
            // Every group gets EndTaskCompletionPoll, even when a check or a callback throws.
            foreach (var group in groups)
            {
               group.Key.EndTaskCompletionPoll();
            }
         }
      }

      public void CancelTask(TaskInterop task)
      {
         GetProvider(task).CancelTask(task);
      }

      public object ConvertResult(TaskInterop task, object taskInfo)
      {
         return GetProvider(task).ConvertResult(task, taskInfo);
      }

      /// <summary>
      /// Keeps the client-side tasks of the process; their state is their own, so a poll only
      /// reads it.
      /// </summary>
      private class ClientSideTaskProvider : TaskCoreServiceProvider
      {
         private readonly List<ClientSideTask> _tasks = new List<ClientSideTask>();

         public void Add(ClientSideTask task)
         {
            lock (_tasks)
            {
               if (!_tasks.Contains(task))
               {
                  _tasks.Add(task);
               }
            }
         }

         public IEnumerable<TaskInterop> GetTaskList(IEnumerable<string> uids, IEnumerable<string> connectionUids)
         {
            // ToList runs inside the lock, so the caller receives a snapshot rather than a lazy
            // view of the shared list.
            lock (_tasks)
            {
               // Client-side tasks belong to no connection, so a connection filter does not
               // exclude them.
               return _tasks.Where(t => uids == null || uids.Contains(t.Uid)).Cast<TaskInterop>().ToList();
            }
         }

         /// <summary>
         /// Nothing to prepare, because CheckTaskCompletion reads each task's own State.
         /// </summary>
         public void BeginTaskCompletionPoll(List<TaskInterop> taskList)
         {
         }

         public void EndTaskCompletionPoll()
         {
         }

         public void CheckTaskCompletion(List<TaskInterop> remainingTaskList, out List<TaskInterop> completedTaskList,
            ProgressCallback progressCallback)
         {
            completedTaskList = new List<TaskInterop>();
            foreach (var task in remainingTaskList)
            {
               // Only Success and Error count as finished; any other state is reported as progress
               // with a null result.
               if (task.State == TaskState.Success || task.State == TaskState.Error)
               {
                  completedTaskList.Add(task);
               }
               else
               {
                  progressCallback(task, null, false);
               }
            }
            // Removal happens in this second pass because removing from remainingTaskList while
            // enumerating it would throw.
            foreach (var task in completedTaskList)
            {
               remainingTaskList.Remove(task);
               // the errors the task collected, the one that ended it among them, go to the waiting cmdlet as its
               // non-terminating errors
               foreach (var error in ((ClientSideTask)task).NonTerminatingErrorList)
               {
                  // Routed through the error service so the errors are reported as
                  // non-terminating.
                  CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
               }
               // The final report carries the task's own Result, through ConvertResult below.
               progressCallback(task, ConvertResult(task, null), true);
            }
         }

         public void CancelTask(TaskInterop taskInterop)
         {
            // Always throws, so CancelTask on the service fails for any task routed here.
            throw new InvalidOperationException(string.Format("The client-side task '{0}' cannot be cancelled.", taskInterop.Name));
         }

         public object ConvertResult(TaskInterop interopTask, object taskInfo)
         {
            return interopTask.Result;
         }

         public IDictionary<string, List<string>> ResolveTaskLocatorToUid(IList<string> locatorList, IList<string> connectionUidList)
         {
            var result = new Dictionary<string, List<string>>();
            lock (_tasks)
            {
               foreach (var locator in locatorList)
               {
                  // A locator matches on either Uid or Id. Locators with no match are left out of
                  // the dictionary, which the caller's TryGetValue tolerates.
                  var uids = _tasks.Where(t => t.Uid == locator || t.Id == locator).Select(t => t.Uid).ToList();
                  if (uids.Count > 0)
                  {
                     result[locator] = uids;
                  }
               }
            }
            return result;
         }
      }
   }
}
