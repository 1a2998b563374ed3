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
