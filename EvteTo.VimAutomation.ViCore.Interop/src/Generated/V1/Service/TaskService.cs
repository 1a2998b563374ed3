using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10.Task;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface TaskService
   {
      /// <summary>
      /// Get an information about a client side submitted tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>
      /// <param name="cmdletTaskInfoProvider">Function which provides the CmdletTaskInfo when requested by the task.</param>
      /// <returns>Information about the filtered client side tasks.</returns>
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop[] GetTask(TaskState? state, CmdletTaskInfoProvider cmdletTaskInfoProvider);

      /// <summary>
      /// Get an information about a client side submitted tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>
      /// <param name="cmdletTaskInfo">Implicit specified information about the submitted task.</param>
      /// <returns>Information about the filtered client side tasks.</returns>
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop[] GetTask(TaskState? state, CmdletTaskInfo cmdletTaskInfo);

      /// <summary>
      /// Retrieve specific PowerCLI tasks.
      /// </summary>
      /// <param name="state">Task state filter.</param>
      /// <returns>Specified filtered tasks.</returns>
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop[] GetTask(TaskState? state);

      /// <summary>
      /// Get a task instance by an unique description identificator.
      /// </summary>
      /// <param name="taskState">Task state filter.</param>
      /// <param name="taskDescriptionId">Unique Description ID of the task instance we want to retrieve.</param>
      /// <returns>Returns the task of the specified ID if it exists, otherwise null.</returns>
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop GetTaskByDescriptionId(TaskState? taskState, string taskDescriptionId);

      /// <summary>
      /// Get a task instance by an unique identifier.
      /// </summary>
      /// <param name="uid">Unique ID of the task instance we want to retrieve.</param>
      /// <param name="cmdletTaskInfoProvider">Function which provides the CmdletTaskInfo when requested by the task.</param>
      /// <returns>Returns the task of the specified ID if it exists, otherwise null.</returns>
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop GetTaskById(string uid, CmdletTaskInfoProvider cmdletTaskInfoProvider);

      /// <summary>
      /// Get a task instance by an unique identifier.
      /// </summary>
      /// <param name="uid">Unique ID of the task instance we want to retrieve.</param>
      /// <param name="cmdletTaskInfo">Implicit specified information about the submitted task.</param>
      /// <returns>Returns the task of the specified ID if it exists, otherwise null.</returns>
      global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop GetTaskById(string uid, CmdletTaskInfo cmdletTaskInfo);

      /// <summary>
      /// Try to cancel the provided task.
      /// </summary>
      /// <param name="task">The task which we will try to cancel.</param>
      void StopTask(global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop task);

      /// <summary>
      /// Wait for the specified task to finish.
      /// </summary>
      /// <param name="task">The task which we are going to wait for.</param>
      /// <param name="progressCallback">Progress callback function which is going to be invoked on regular time intervals, to report the state of the task.</param>
      void WaitForTask(global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop task, ProgressCallback progressCallback);

      /// <summary>
      /// Wait for the specified task to finish. If any error occurs during the task's processing,
      /// the error is returned as a terminating one.
      /// </summary>
      /// <param name="task">The task which we are going to wait for.</param>
      /// <param name="progressCallback">Progress callback function which is going to be invoked on regular time intervals, to report the state of the task.</param>
      void WaitForTaskTerminating(global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop task, ProgressCallback progressCallback);
   }
}
