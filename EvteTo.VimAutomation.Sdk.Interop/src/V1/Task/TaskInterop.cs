using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Sdk.Interop.V1.Task
{
   /// <summary>
   /// A task, on a server or on the client.
   /// </summary>
   public interface TaskInterop : Types.V1.Task, VIObjectCoreInterop
   {
      /// <summary>
      /// What the cmdlet that started the task needs to turn its result into output.
      /// </summary>
      CmdletTaskInfo CmdletTaskInfo { get; set; }
   }

   /// <summary>
   /// A task that runs on the client.
   /// </summary>
   public interface ClientSideTask : TaskInterop
   {
      /// <summary>
      /// Errors the task reported without stopping.
      /// </summary>
      List<VimException> NonTerminatingErrorList { get; }
   }

   /// <summary>
   /// The server's view of a task.
   /// </summary>
   public interface TaskInfo
   {
      bool Cancelable { get; }
      bool Cancelled { get; }
      DateTime? CompleteTime { get; }
      string DescriptionId { get; }
      string Entity { get; }
      string EntityName { get; }
      object Error { get; }
      int EventChainId { get; }
      string Key { get; }
      string[] Locked { get; }
      string Name { get; }
      int? Progress { get; }
      DateTime QueueTime { get; }
      object Reason { get; }
      object Result { get; }
      DateTime? StartTime { get; }
      TaskState State { get; }
      string Task { get; }
   }

   /// <summary>
   /// Names the cmdlet operation a task belongs to.
   /// </summary>
   public class CmdletTaskName
   {
      private readonly string _name;

      public CmdletTaskName(string name)
      {
         _name = name;
      }

      public string Name
      {
         get { return _name; }
      }

      public override string ToString()
      {
         return _name;
      }
   }

   /// <summary>
   /// What a cmdlet keeps with a task it started.
   /// </summary>
   public interface CmdletTaskInfo
   {
      CmdletTaskName TaskName { get; }

      /// <summary>
      /// True when the cmdlet returned the task without waiting for it.
      /// </summary>
      bool RunAsync { get; }
   }

   /// <summary>
   /// A cmdlet task info that turns the finished task into the cmdlet's result itself.
   /// </summary>
   public interface ResultConvertingCmdletTaskInfo : CmdletTaskInfo
   {
      /// <summary>
      /// True when ConvertResultOnSuccess gives the result of a successful task.
      /// </summary>
      bool ConvertsOnSuccess { get; }

      object ConvertResultOnSuccess(TaskInterop task, TaskInfo taskInfo);
   }

   /// <summary>
   /// Reports progress and completion of a task being waited for. Called with completed false
   /// while the task runs, and once with completed true and the converted result at the end.
   /// </summary>
   public delegate void ProgressCallback(TaskInterop task, object result, bool completed);

   /// <summary>
   /// The work of a client-side task; gets the task and the result of the server-side task it
   /// wraps (null when it wraps none) and returns the task's result.
   /// </summary>
   public delegate object TaskCompletedCallback(ClientSideTask task, object taskResult);

   /// <summary>
   /// Knows the tasks of one product: lists them, polls them, cancels them and converts their
   /// results.
   /// </summary>
   public interface TaskCoreServiceProvider
   {
      /// <summary>
      /// Tasks with the given Uids (all when null) on the given connections (all when null).
      /// </summary>
      IEnumerable<TaskInterop> GetTaskList(IEnumerable<string> uids, IEnumerable<string> connectionUids);

      void BeginTaskCompletionPoll(List<TaskInterop> taskList);

      void EndTaskCompletionPoll();

      /// <summary>
      /// Refreshes the remaining tasks, reports each through the callback, and moves the finished
      /// ones from remainingTaskList to completedTaskList.
      /// </summary>
      void CheckTaskCompletion(List<TaskInterop> remainingTaskList, out List<TaskInterop> completedTaskList,
         ProgressCallback progressCallback);

      void CancelTask(TaskInterop taskInterop);

      object ConvertResult(TaskInterop interopTask, object taskInfo);

      /// <summary>
      /// For each locator (an id or a Uid) the Uids of the tasks it names on the connections.
      /// </summary>
      IDictionary<string, List<string>> ResolveTaskLocatorToUid(IList<string> locatorList, IList<string> connectionUidList);
   }
}
