using System;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service {
   internal class TaskServiceImpl : BaseServiceImpl, TaskService {
      // Constructors.
      public TaskServiceImpl(CIClientImpl client) : base(client) {
         // Each service instance gets its own task cache and conflict tracker, so state is not
         // shared between clients.
         TaskCache = new TaskCache();
         ConflictingTaskTracker = new ConflictingTaskTracker();
      }

      /// <summary>
      /// Gets a task by its runtime identifier.
      /// </summary>
      /// <remarks>
      /// The client queries the core service's TaskService for a
      /// task with the specified identifier.
      /// </remarks>
      /// <param name="id">
      /// Task id from the Cloud's point of view (e.g. 987850a5-4f81-48cc-861e-4ed7f002b07a).
      /// </param>
      /// <returns>
      /// The task.
      /// </returns>
      public TaskInterop GetTaskById(string id) {
         // A null id is rejected up front; an unknown id surfaces below as
         // CIEntityNotFoundException instead.
         if (id == null)
            throw new ArgumentNullException(nameof(id));
         // The core task service keys tasks by a distinguished name built from the connection id,
         // the "CITask" type and the cloud's task id, so a bare cloud id would not match.
         var taskId = Sdk.Types.V1.DistinguishedName.AppendRdn(Client.ConnectionId, "CITask", id);
         var taskInterops = CoreServiceFactory.CoreService.TaskService.GetTaskList(new[] {taskId},
                                                                                   new[] {Client.ConnectionId});
         // An empty list means no task on this connection has that id; when several match, only
         // the first is returned.
         if (taskInterops.Count < 1)
            throw new CIEntityNotFoundException(id);

         return taskInterops[0];
      }

      // Properties.
      public TaskCache TaskCache { get; private set; }
      public ConflictingTaskTracker ConflictingTaskTracker { get; private set; }
   }
}
