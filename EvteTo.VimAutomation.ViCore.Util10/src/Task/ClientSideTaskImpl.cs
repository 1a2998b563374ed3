using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using SdkClientSideTaskImpl = EvteTo.VimAutomation.Sdk.Util10.Task.ClientSideTaskImpl;
using SdkTaskInterop = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop;

namespace EvteTo.VimAutomation.ViCore.Util10.Task
{
   /// <summary>
   /// A task run on the client (a thread of this process), optionally following a server task;
   /// as a ViCore task it belongs to the server of the task it follows.
   /// </summary>
   public class ClientSideTaskImpl : SdkClientSideTaskImpl, ClientSideTaskInterop
   {
      private readonly ViCore.Interop.V1.Task.TaskInterop _serverSideTask;

      public static new ClientSideTaskImpl Run(string name, string description, TaskCompletedCallback callback)
      {
         var task = new ClientSideTaskImpl(name, description, null, null, callback);
         task.Run();
         return task;
      }

      public static new ClientSideTaskImpl Run(string name, SdkTaskInterop task, double? serverSideTaskProgressWeight,
         TaskCompletedCallback callback)
      {
         var clientSideTask = new ClientSideTaskImpl(name, null, task, serverSideTaskProgressWeight, callback);
         clientSideTask.Run();
         return clientSideTask;
      }

      /// <summary>
      /// Runs <paramref name="hostDeferredTaskCompleteHandler"/> when <paramref name="task"/> (if any)
      /// completes; its result is the result of the client-side task.
      /// </summary>
      public static ClientSideTaskImpl Run(string name, SdkTaskInterop task,
         TaskCompletedCallback hostDeferredTaskCompleteHandler, double? serverSideTaskProgressWeight = null)
      {
         return Run(name, task, serverSideTaskProgressWeight, hostDeferredTaskCompleteHandler);
      }

      /// <summary>
      /// Follows <paramref name="task"/> (if any) under the description <paramref name="operationDescription"/>
      /// and then runs <paramref name="taskCompletedCallback"/>. The followed task is waited on until it
      /// ends; <paramref name="pollInterval"/> is taken for callers that name it (all pass null).
      /// </summary>
      public static ClientSideTaskImpl Run(string operationDescription, SdkTaskInterop task,
         System.TimeSpan? pollInterval = null, TaskCompletedCallback taskCompletedCallback = null,
         double? serverSideTaskProgressWeight = null)
      {
         var clientSideTask = new ClientSideTaskImpl(null, operationDescription, task, serverSideTaskProgressWeight,
            taskCompletedCallback);
         clientSideTask.Run();
         return clientSideTask;
      }

      /// <summary>
      /// Wraps <paramref name="resultTask"/> in a client-side task named <paramref name="name"/> that runs
      /// <paramref name="taskCompleted"/> once the wrapped task ends. The wrapped task is waited on until it
      /// ends; <paramref name="timeout"/> is taken for callers that name it (all pass null).
      /// </summary>
      public static ClientSideTaskImpl Run(string name, SdkTaskInterop resultTask, System.TimeSpan? timeout,
         TaskCompletedCallback taskCompleted, string description = null)
      {
         var clientSideTask = new ClientSideTaskImpl(name, description, resultTask, null, taskCompleted);
         clientSideTask.Run();
         return clientSideTask;
      }

      protected ClientSideTaskImpl(string name, string description, TaskCompletedCallback callback)
         : this(name, description, null, null, callback)
      {
      }

      protected ClientSideTaskImpl(string name, string description, SdkTaskInterop task,
         double? serverSideTaskProgressWeight, TaskCompletedCallback callback)
         : base(name, description, task, serverSideTaskProgressWeight, callback)
      {
         _serverSideTask = task as ViCore.Interop.V1.Task.TaskInterop;
      }

      /// <summary>
      /// The server of the followed task; null when the task follows none.
      /// </summary>
      public string ServerId
      {
         get { return _serverSideTask != null ? _serverSideTask.ServerId : null; }
      }

      public VIAutomation GetClient()
      {
         return _serverSideTask != null ? _serverSideTask.GetClient() : null;
      }
   }
}
