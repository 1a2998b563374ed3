using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Task.Version1Adapter;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task.Version1Adapter;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public class TaskServiceImpl : TaskService
   {
      private readonly VimClient _client;

      // A helper class for implicit tasks handling.
      private readonly TaskCache _taskCache = new TaskCache();

      public TaskServiceImpl(VimClient client)
      {
         _client = client;
      }

      #region Task related

      /// <summary>
      /// Get an information about a client side submitted tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>
      /// <param name="cmdletTaskInfoProvider">Function which provides the CmdletTaskInfo when requested by the task.</param>
      /// <returns>Information about the filtered client side tasks.</returns>
      public TaskInterop[] GetTask(Sdk.Types.V1.TaskState? state, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         TaskImpl[] result = GetTaskCore(state, new[] { _client.ConnectionId });

         for (int i = 0; i < result.Length; i++)
         {
            // Each task is swapped for its cached instance. This way repeated calls return the
            // same objects, and the task information attached to them is kept.
            result[i] = _taskCache.GetSetTask(result[i], cmdletTaskInfoProvider);
         }

         return result;
      }

      /// <summary>
      /// Get an information about a client side submitted tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>
      /// <param name="cmdletTaskInfo">Implicit specified information about the submitted task.</param>
      /// <returns>Information about the filtered client side tasks.</returns>
      public TaskInterop[] GetTask(Sdk.Types.V1.TaskState? state, CmdletTaskInfo cmdletTaskInfo)
      {
         TaskImpl[] result = GetTaskCore(state, new[] { _client.ConnectionId });

         for (int i = 0; i < result.Length; i++)
         {
            // Each task is swapped for its cached instance, so repeated calls return the same
            // objects and keep the task information given here.
            result[i] = _taskCache.GetSetTask(result[i], cmdletTaskInfo);
         }

         return result;
      }

      /// <summary>
      /// Get a task instance by an unique identifier.
      /// </summary>
      /// <param name="uid">Unique ID of the task instance we want to retrieve.</param>
      /// <param name="cmdletTaskInfoProvider">Function which provides the CmdletTaskInfo when requested by the task.</param>
      /// <returns>Returns the task of the specified ID if it exists, otherwise null.</returns>
      public TaskInterop GetTaskById(string uid, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         if (uid == null)
         {
            throw new ArgumentNullException("id");
         }

         TaskInterop result = null;

         // we are retrieving all the tasks at their most recent state.
         // state = null
         var tasks = GetTask(null, (CmdletTaskInfoProvider)null);
         foreach (var currentTask in tasks)
         {
            // compare aliveTask ID, and the requested Id
            if (currentTask.Id == DistinguishedName.GetRdnValue(uid))
            {
               if (cmdletTaskInfoProvider != null)
               {
                  currentTask.CmdletTaskInfo = cmdletTaskInfoProvider(currentTask);
               }
               result = currentTask;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Get a task instance by an unique identifier, without cmdlet task information.
      /// </summary>
      /// <param name="uid">Unique ID of the task instance we want to retrieve.</param>
      public TaskInterop GetTaskById(string uid)
      {
         return GetTaskById(uid, (CmdletTaskInfoProvider)null);
      }

      /// <summary>
      /// Get a task instance by an unique identifier.
      /// </summary>
      /// <param name="uid">Unique ID of the task instance we want to retrieve.</param>
      /// <param name="cmdletTaskInfo">Implicit specified information about the submitted task.</param>
      /// <returns>Returns the task of the specified ID if it exists, otherwise null.</returns>
      public TaskInterop GetTaskById(string uid, CmdletTaskInfo cmdletTaskInfo)
      {
         // The fixed task information is wrapped as a provider that ignores the task it receives.
         return GetTaskById(uid, unused_back => cmdletTaskInfo);
      }

      /// <summary>
      /// Get a task instance by an unique description identificator.
      /// </summary>
      /// <param name="taskState">Task state filter.</param>
      /// <param name="taskDescriptionId">Unique Description ID of the task instance we want to retrieve.</param>
      /// <returns>Returns the task of the specified ID if it exists, otherwise null.</returns>
      public TaskInterop GetTaskByDescriptionId(Sdk.Types.V1.TaskState? taskState, string taskDescriptionId)
      {
         if (taskDescriptionId == null)
         {
            throw new ArgumentNullException("taskDescriptionId");
         }

         TaskInterop result = null;

         foreach (var currentTask in GetTask(taskState))
         {
            // compare aliveTask ID, and the requested Id
            if (currentTask.Description == taskDescriptionId)
            {
               result = currentTask;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Retrieve specific PowerCLI tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>
      /// <param name="connectionUidList">Connection allocated to the task filter.</param>        
      /// <returns>Specified filtered tasks.</returns>        
      private TaskImpl[] GetTaskCore(
         Sdk.Types.V1.TaskState? state,
         IList<string> connectionUidList)
      {
         IList<TaskInterop> aliveTasks = CoreServiceFactory.CoreService.TaskService.GetTaskList(null, connectionUidList).OfType<TaskInterop>().ToList();

         // Cleanup the cached entries when no state filter is applied.
         if (state == null)
            _taskCache.CleanupByAliveServerObjectList(aliveTasks);

         // filter the tasks
         List<TaskImpl> result = new List<TaskImpl>();

         // iterate through the tasks from view
         foreach (TaskImpl currentTask in aliveTasks.OfType<TaskImpl>())
         {
            // if there are no filtering options return all of the preffered
            // other-way check for state filter
            if (state == null || state.Value == currentTask.State)
            {
               result.Add(currentTask);
            }
         }

         return result.ToArray();
      }

      /// <summary>
      /// Retrieve specific PowerCLI tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>        
      /// <returns>Specified filtered tasks.</returns>        
      public TaskInterop[] GetTask(
         Sdk.Types.V1.TaskState? state)
      {
         return GetTask(state, (CmdletTaskInfoProvider)null);
      }

      /// <summary>
      /// Wait for the specified task to finish. If any error occurs during the task's processing,
      /// the error is returned as a terminating one.
      /// </summary>
      /// <param name="task">The task which we are going to wait for.</param>
      /// <param name="progressCallback">Progress callback function which is going to be invoked on regular time intervals, to report the state of the task.</param>
      public void WaitForTaskTerminating(TaskInterop task, ProgressCallback progressCallback)
      {
         if (task != null)
         {
            // Inside this scope, errors raised while waiting become terminating. A null task
            // returns immediately without waiting.
            using (ErrorCallbackScope.CreateTerminatingScope())
            {
               _client.TaskService.WaitForTask(task, progressCallback);
            }
         }
      }

      /// <summary>
      /// Wait for the specified task to finish.
      /// </summary>
      /// <param name="task">The task which we are going to wait for.</param>
      /// <param name="progressCallback">Progress callback function which is going to be invoked on regular time intervals, to report the state of the task.</param>
      public void WaitForTask(TaskInterop task, ProgressCallback progressCallback)
      {
         // The single task is wrapped in an array because the core service waits on a set of
         // tasks.
         CoreServiceFactory.CoreService.TaskService.WaitForTask(new[] { task }, progressCallback);
      }

      /// <summary>
      /// Try to cancel the provided task.
      /// </summary>
      /// <param name="task">The task which we will try to cancel.</param>
      public void StopTask(TaskInterop task)
      {
         // This is a request to cancel; the task may still finish before the cancel takes effect.
         CoreServiceFactory.CoreService.TaskService.CancelTask(task);
      }

      #endregion Task related
   }
}
