/*
 * Runs the server-task side of cmdlets on VI server connections: it waits for tasks to finish,
 * reads recent tasks, cancels tasks, converts task results and expands task locators into UIDs.
 * Polling is a three-step protocol on one thread: BeginTaskCompletionPoll groups tasks by
 * connection and creates one property filter per connection, storing a PollState in a
 * thread-static map. CheckTaskCompletion is then called repeatedly, moving finished tasks from the
 * remaining list to the completed list and calling the progress callback. EndTaskCompletionPoll
 * destroys the filters and clears the map. Result conversion runs the registered converter
 * delegates, newest first, before a default rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using SdkVimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using ManagedObjectNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound;
using RuntimeFault = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.RuntimeFault;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   using V1 = EvteTo.VimAutomation.Sdk.Interop.V1;

   /// <summary>
   /// The ViCore task core service API implementation class.
   /// </summary>
   internal class ViCoreTaskCoreServiceProviderImpl
       : ViCoreTaskCoreServiceProvider
   {
      /// <summary>
      /// ConvertResult walks this list from the end, so the converter added last is tried first.
      /// </summary>
      private readonly List<TaskResultConverterDelegate> _taskConverterList = new List<TaskResultConverterDelegate>();

      /// <summary>
      /// Each thread has its own copy, which starts null; null means no poll is active on the
      /// current thread. Begin, Check and End must therefore run on the same thread.
      /// </summary>
      [ThreadStatic]
      private static Dictionary<string, PollState> s_connectionIdToPollStateMap;

      /// <summary>
      /// Initializes the task core service API implementation.
      /// </summary>
      public ViCoreTaskCoreServiceProviderImpl()
      {
         // Registered first, so it is consulted only after every converter added later has
         // declined.
         AddTaskResultConverter(ResultConverter.Convert);
      }

      #region TaskCoreServiceAPI Members

      /// <summary>
      /// Begins a vCenter task completion poll.
      /// </summary>
      /// <param name="taskList">The list of vCenter tasks for which to poll completion status.</param>
      public void BeginTaskCompletionPoll(List<V1.Task.TaskInterop> taskList)
      {
         // A second Begin on the same thread before End is rejected, because the map of the
         // running poll would be overwritten.
         if (null != s_connectionIdToPollStateMap)
         {
            throw new InvalidOperationException();
         }

         // Returns before the map is created, so no poll state exists on this thread afterwards
         // and End would throw.
         if (null == taskList || taskList.Count == 0) return;

         s_connectionIdToPollStateMap = new Dictionary<string, PollState>();

         // Keys are connection IDs; each value holds the tasks of that connection.
         Dictionary<string, List<V1.Task.TaskInterop>> taskListByConnId = taskList.GetMosByClient();

         foreach (var connId in taskListByConnId.Keys)
         {
            // One filter is created per connection, so a task list spanning two servers yields two
            // PollState entries.
            BeginTaskCompletionPollForClient(taskListByConnId[connId], 
                                             (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connId));
         }
      }

      /// <summary>
      /// Creates the property filter for one connection's tasks. If the server reports one of the
      /// tasks as missing, that task is dropped and the filter is retried. For example, with tasks
      /// T1, T2 and T3 where T2 is gone, the second attempt uses T1 and T3, and T2's UID is
      /// recorded for later reporting.
      /// </summary>
      private void BeginTaskCompletionPollForClient(List<V1.Task.TaskInterop> taskList, VimClient client)
      {
         // Convert the task list.
         List<VIObjectInterop> poViList = taskList.ConvertToVersion<TaskInterop>().UpcastList<TaskInterop, VIObjectInterop>();

         // Create the required properties and the filter options.
         var requiredProps = new Dictionary<string, ApiVersion>();

         // Only "info" is watched; CheckServerSideTaskUpdatesForServer reacts only to changes of
         // this property.
         requiredProps.Add("info", ApiVersion.Latest);

         var pollState = new PollState(client);
         // Registered before the filter exists so that a failed or empty attempt still leaves an
         // entry; its PollFilterRef stays null in that case.
         s_connectionIdToPollStateMap.Add(client.ConnectionId, pollState);

         var poolCreated = false;

         var tempGoneTaskList = new List<String>();
         // Stops once a filter is created or every task has been removed; in the latter case no
         // filter exists for this client and polling skips it.
         do
         {
            try
            {
               // Create the ref for the task list.
               pollState.PollFilterRef = client.QueryService.CreateFilter("Task", poViList, requiredProps, false);
               poolCreated = true;
            }
            catch (ManagedObjectNotFound moNotFoundEx)
            {
               // A missing object that is not in the list removes nothing, so the error is passed
               // on in the same way as other server errors.
               var foundTempGonePO = poViList.Find(obj => obj.Id == moNotFoundEx.Obj);
               // A missing object that is not one of the listed tasks cannot be removed, so
               // retrying would loop forever.
               if (null == foundTempGonePO)
               {
                  // Clearing the map lets a later Begin on this thread pass the guard.
                  s_connectionIdToPollStateMap = null;
                  throw;
               }

               poViList.Remove(foundTempGonePO);
               tempGoneTaskList.Add(foundTempGonePO.Uid);
            }
            catch (SdkVimException)
            {
               // Any other server error also ends the poll state for this thread before
               // rethrowing.
               s_connectionIdToPollStateMap = null;
               throw;
            }
         } while (!poolCreated && poViList.Count > 0);

          // Set even when empty; CheckTaskCompletion turns these UIDs into not-found errors.
          pollState.ExpiredTaskUidList = tempGoneTaskList.ToArray();
      }

      /// <summary>
      /// Ends a vCenter task completion poll.
      /// </summary>
      public void EndTaskCompletionPoll()
      {
         // End is valid only after a Begin that created the map.
         if (null == s_connectionIdToPollStateMap)
         {
            throw new InvalidOperationException();
         }

         foreach (var entry in s_connectionIdToPollStateMap)
         {
            // Null when every task of that connection was missing, so there is no filter to
            // destroy.
            if (null != entry.Value.PollFilterRef)
            {
               var client = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(entry.Key);
               client.QueryService.DestroyFilter(entry.Value.PollFilterRef);
               entry.Value.PollFilterRef = null;
            }
         }

         // Resetting to null allows a new Begin on this thread.
         s_connectionIdToPollStateMap = null;
      }

      /// <summary>
      /// Check the completion status of the vCenter task specified.
      /// </summary>
      /// <param name="remainingTaskList">List of remaining tasks for which poll is issued.</param>
      /// <param name="completedTaskList">List of completed tasks for which completion was determined.</param>
      /// <param name="progressCallback">Callback to invoke for task progress.</param>
      public void CheckTaskCompletion(List<V1.Task.TaskInterop> remainingTaskList, out List<V1.Task.TaskInterop> completedTaskList,
          V1.Task.ProgressCallback progressCallback)
      {
         // Remove from remaining tasks those that are expired.
         RemoveExpiredTasksFromRemainingTaskList(remainingTaskList);

         // Prepare the output parameter.
         completedTaskList = new List<V1.Task.TaskInterop>();

         // Each connection is handled independently; one WaitForUpdates call is made per
         // connection that still has remaining tasks.
         foreach (var entry in s_connectionIdToPollStateMap)
         {
            // If no filter is currently created, then go next, cannot poll for tasks on this server.
            if (null == entry.Value.PollFilterRef) continue;

            // If we are not expecting any new tasks, do not even check out the server.
            if (!HasClientRemainingTasks(entry.Key, remainingTaskList)) continue;

            var client = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(entry.Key);

            UpdateSet updateSet;
            // The returned version is stored so that the next call receives only changes made
            // after it.
            updateSet = client.QueryService.WaitForUpdates(entry.Value.PollLastCheckVersion);
            entry.Value.PollLastCheckVersion = updateSet.Version;

            if (null == updateSet.FilterSet) continue;

            foreach (PropertyFilterUpdate clientUpdate in updateSet.FilterSet)
            {
               // Tasks the server no longer has are dropped from the remaining list without
               // appearing in the completed list or reaching the callback.
               if (null != clientUpdate.MissingSet)
               {
                  foreach (EvteTo.Vim.MissingObject missingObject in clientUpdate.MissingSet)
                  {
                     string currentTaskId = InteropHelper.ConvertToStringId(missingObject.Obj);
                     // Only the first matching task is removed for each missing object.
                     for (int i = 0; i < remainingTaskList.Count; i++)
                     {
                        if (IsSameTask(remainingTaskList[i], currentTaskId, client.ConnectionId))
                        {
                           remainingTaskList.RemoveAt(i);
                           break;
                        }
                     }
                  }
               }

               if (null != clientUpdate.ObjectSet)
               {
                  CheckServerSideTaskUpdatesForServer(clientUpdate.ObjectSet, remainingTaskList, completedTaskList, client.ConnectionId, progressCallback);
               }
            }
         }
      }

      /// <summary>
      /// True as soon as any remaining task's UID has this connection as its connection part; an
      /// empty list gives false.
      /// </summary>
      private static bool HasClientRemainingTasks(String connectionId, List<V1.Task.TaskInterop> remainingTaskList)
      {
         var expectingTasksFromThisServer = false;
         foreach (var remainingTask in remainingTaskList)
         {
            if (DistinguishedName.GetConnectionDn(remainingTask.Uid) == connectionId)
            {
               expectingTasksFromThisServer = true;
               break;
            }
         }
         return expectingTasksFromThisServer;
      }

      /// <summary>
      /// Removes each remaining task whose UID was recorded as missing when its filter was created,
      /// and reports it through the error service as not found. A task removed here is no longer in
      /// the list on later calls, so it is reported once.
      /// </summary>
      private void RemoveExpiredTasksFromRemainingTaskList(List<V1.Task.TaskInterop> remainingTaskList)
      {
         foreach (var entry in s_connectionIdToPollStateMap)
         {
            if (null == entry.Value.ExpiredTaskUidList) continue;

            foreach (string taskUid in entry.Value.ExpiredTaskUidList)
            {
               var temporaryGoneTask = remainingTaskList.Find(obj => obj.Uid == taskUid);
               if (null == temporaryGoneTask) continue;

               remainingTaskList.Remove(temporaryGoneTask);
               V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper
                   .CreateClientSideException("Client20_TaskServiceImpl_CheckTaskCompletion_TaskNotFound",
                       ErrorCategory.NotFound, null, null, typeof(SdkVimException), ResourceHelper.ResourceService, null,
                       temporaryGoneTask.Name, temporaryGoneTask.Id)
                   );
            }
         }
      }

      /// <summary>
      /// A task matches only when both the connection part of its UID and its ID agree.
      /// </summary>
      private bool IsSameTask(V1.Task.TaskInterop taskToExamine, String requiredTaskId, String requiredConnectionId)
      {
         return
             DistinguishedName.GetConnectionDn(taskToExamine.Uid) == requiredConnectionId
             && taskToExamine.Id == requiredTaskId;
      }

      /// <summary>
      /// Reads the object updates of one connection. For a task whose info state is success or
      /// error, it moves the task to the completed list and reports its converted result. For any
      /// other state, it reports progress only.
      /// </summary>
      private void CheckServerSideTaskUpdatesForServer(IEnumerable<EvteTo.Vim.ObjectUpdate> objectUpdateList,
                                                       List<V1.Task.TaskInterop> remainingTaskList, 
                                                       List<V1.Task.TaskInterop> completedTaskList, string connectionId,
                                                       V1.Task.ProgressCallback progressCallback)
      {
         foreach (var filterUpdate in objectUpdateList)
         {
            if (filterUpdate.ChangeSet == null) continue;

            // Ignore non task updates
            if (filterUpdate.Obj.Type != "Task") continue;

            foreach (var jobChange in filterUpdate.ChangeSet)
            {
               if (jobChange.Name.Equals("info"))
               {
                  EvteTo.Vim.TaskInfo taskInfo = (EvteTo.Vim.TaskInfo)jobChange.Val;
                  String taskId = InteropHelper.ConvertToStringId(filterUpdate.Obj);

                  // Success and error are the final states; every other state is treated as still
                  // in progress.
                  if (taskInfo.State == EvteTo.Vim.TaskInfoState.success
                      || taskInfo.State == EvteTo.Vim.TaskInfoState.error)
                  {
                     TaskInterop currentTask = null;
                     for (int i = 0; i < remainingTaskList.Count; i++)
                     {
                        if (IsSameTask(remainingTaskList[i], taskId, connectionId))
                        {
                           currentTask = (TaskInterop)remainingTaskList[i];
                           remainingTaskList.RemoveAt(i);
                           completedTaskList.Add(currentTask);
                           break;
                        }
                     }

                     // A task absent from the remaining list leaves currentTask null; RefreshTask
                     // then returns null and nothing is reported.
                     currentTask = RefreshTask(currentTask);
                     if (currentTask != null)
                     {
                        ReportCompletedTaskResult(taskInfo, currentTask, progressCallback);

                     }
                  }
                  else
                  {
                     TaskInterop task = null;
                     for (var i = 0; i < remainingTaskList.Count; i++)
                     {
                        if (IsSameTask(remainingTaskList[i], taskId, connectionId))
                        {
                           task = (TaskInterop)remainingTaskList[i];
                           break;
                        }
                     }

                     // The task stays in the remaining list here; the callback gets a null result
                     // and false for not completed.
                     task = RefreshTask(task);
                     if (task != null)
                     {
                        progressCallback(task, null, false);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Converts the result of a finished task. A conversion failure is wrapped in an
      /// SdkVimException unless it already is one, passed to the error service, and turned into a
      /// null result. The callback is always called with true as the completion flag.
      /// </summary>
      private void ReportCompletedTaskResult(EvteTo.Vim.TaskInfo ti, TaskInterop currentTask, V1.Task.ProgressCallback progressCallback)
      {
         object result;
         try
         {
            result = V1.CoreServiceFactory.CoreService.TaskService.ConvertResult(currentTask, new EvteTo.VimAutomation.ViCore.Util10.Task.TaskInfoImpl(ti));
         }
         catch (Exception e)
         {
            SdkVimException errorExc;
            if (e is SdkVimException)
            {
               errorExc = (SdkVimException)e;
            }
            else
            {
               errorExc = new SdkVimException("ViCore_TaskCoreService_ConvertTaskResult_Failed", ErrorCategory.Inconsistent,
                           String.Format(Strings.ViCore_TaskCoreService_ConvertTaskResult_Failed, currentTask.Uid, currentTask.Name,
                                         e.Message ?? ""), VimExceptionSeverity.Severe, null, e, null, DistinguishedName.GetConnectionDn(currentTask.Uid));
            }

            V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(errorExc);
            result = null;
         }

         progressCallback(currentTask, result, true);
      }

      /// <summary>
      /// Fetches the current state of the task through GetTaskList and copies the cmdlet task info
      /// onto the fresh object. A null input returns null, and an empty lookup returns the input
      /// unchanged.
      /// </summary>
      private static TaskInterop RefreshTask(TaskInterop currentTask)
      {
         TaskInterop task = currentTask;

         if (currentTask != null)
         {
            var refreshedTasks = V1.CoreServiceFactory.CoreService.TaskService.GetTaskList(new[] { currentTask.Uid },
                                                                                        new[] { DistinguishedName.GetConnectionDn(currentTask.Uid) });
            if (refreshedTasks != null && (refreshedTasks.Count > 0))
            {
               task = (TaskInterop)refreshedTasks[0];
               task.CmdletTaskInfo = currentTask.CmdletTaskInfo;
            }
         }
         return task;
      }

      /// <summary>
      /// Get the vCenter task list with the specified task UIDs and connection UIDs.
      /// </summary>
      /// <param name="uidList">The list of UIDs of the vCenter tasks to retrieve.</param>
      /// <param name="connectionUidList">The list of UIDs of the server connections from which the tasks are to be retrieved.</param>
      /// <returns>An enumerable object that represents the vCenter tasks with the specifed task and connection UIDs.</returns>
      public IEnumerable<V1.Task.TaskInterop> GetTaskList(IEnumerable<string> uidList,
                                                  IEnumerable<string> connectionUidList)
      {
         // Connections whose UID does not have the VIServer RDN key are skipped. An unknown
         // VIServer connection raises an error that the catch below reports before moving on to
         // the next connection. A null uidList returns every recent task of each connection.
         var result = new List<TaskInterop>();
         foreach (var connectionUid in connectionUidList)
         {
            try
            {
               if (DistinguishedName.GetRdnKey(connectionUid) != "VIServer")
                  continue;

               // Check the service connection.
               var client = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionUid);
               if (null == client)
               {
                  throw new ViServerConnectionException("Client20_ViCoreTaskCoreServiceProviderImpl_GetTaskList_MissingServer",
                                                        ErrorCategory.NotFound, String.Format(Strings.Client20_ViCoreTaskCoreServiceProviderImpl_GetTaskList_MissingServer, connectionUid),
                                                        null, null, null, null);
               }

               // GetTaskListForClient is a lazy iterator, so its connectivity check and server
               // call run only when it is enumerated below, still inside this try block.
               IEnumerable<TaskInterop> serverBoundResult = GetTaskListForClient(client);
               if (null != uidList)
               {
                  // Get from the server-bound result the ones that match the UIDs.
                  foreach (TaskInterop taskItem in serverBoundResult)
                  {
                     foreach (string uid in uidList)
                     {
                        // The break stops after the first equal UID, so duplicate UIDs in uidList
                        // do not add a task twice.
                        if (taskItem.Uid == uid)
                        {
                           result.Add(taskItem);
                           break;
                        }
                     }
                  }
               }
               else
               {
                  result.AddRange(serverBoundResult);
               }
            }
            catch (SdkVimException vimException)
            {
               V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         return result.ToArray();
      }

      /// <summary>
      /// Get the vCenter task list for the server with the specified UID.
      /// </summary>
      /// <param name="client">The client to use for getting the vCenter task list.</param>
      /// <returns>An enumerable object that represents the vCenter tasks for the server.</returns>
      private static IEnumerable<TaskInterop> GetTaskListForClient(VimClient client)
      {
         // Make sure the service is still alive.
         client.ConnectivityService.TryVerifyIsConnected();

         var filterSpec = new PropertyFilterSpec();

         // Set the properties to return with the filter.
         var propSpec = new PropertySpec();
         // The properties requested are those defined for the Vim40 API version.
         propSpec.PathSet = TaskImpl.ClassInfo.GetPropertiesByApiVersion(ApiVersion.Vim40);
         propSpec.Type = TaskImpl.ClassInfo.TypeName;

         // Set the object to return with the filter.
         var objSpec = new ObjectSpec();
         objSpec.Obj = client.ConnectivityService.ViNetClient.ServiceContent.TaskManager;
         // Skip keeps the TaskManager itself out of the results, so only the objects reached
         // through recentTask are returned.
         objSpec.Skip = true;

         // Traverse the recent tasks of the task manager.
         TraversalSpec moRefsSpec = new TraversalSpec();
         moRefsSpec.Type = "TaskManager";
         moRefsSpec.Path = "recentTask";
         objSpec.SelectSet = new SelectionSpec[] { moRefsSpec };

         // Set the filter spec to trigger retrieval operation.
         filterSpec.ObjectSet = new ObjectSpec[] { objSpec };
         filterSpec.PropSet = new PropertySpec[] { propSpec };

         var ownerContentList = client.QueryService.RetrieveProperties(new PropertyFilterSpec[] { filterSpec });

         // Check results.
         if (ownerContentList != null)
         {
            foreach (var ownerContent in ownerContentList)
            {
               // Create a dictionary property-value from the property set.
               var retrievedPropertyValues = new Dictionary<string, object>();
               if (null != ownerContent.PropSet)
               {
                  foreach (DynamicProperty prop in ownerContent.PropSet)
                  {
                     // If a property name repeats, the later value replaces the earlier one.
                     retrievedPropertyValues[prop.Name] = prop.Val;
                  }
               }

               // Create the task instance.
               Dictionary<String,Object> extensionDataResult = ExtensionDataHelper.GetExtensionDataByObjectContent(client, new[] { ownerContent });
               // The extension data is looked up by the object's string ID, the key under which
               // the helper returned it.
               yield return TaskImpl.Create(ownerContent.Obj, client, retrievedPropertyValues, extensionDataResult[InteropHelper.ConvertToStringId(ownerContent.Obj)]);
            }
         }
      }

      /// <summary>
      /// Cancels the task specified.
      /// </summary>
      /// <param name="task">The task to stop.</param>
      public void CancelTask(V1.Task.TaskInterop task)
      {
         // Only a Running or Queued task that is cancelable can be cancelled; both rejections are
         // thrown before the try block, so they are not passed through ConvertRawServerException.
         // After the cancel request, the task is re-read every 700 ms until it reaches Error or
         // Success, for at most about 3 minutes.
         var client = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(task.Uid));
         var currentState = task.State;
         var mor = InteropHelper.ConvertToMoRef(task.Id);

         // Check whether the task can be canceled.
         if (currentState != TaskState.Running && currentState != TaskState.Queued)
         {
            throw ExceptionHelper
                .CreateClientSideException("Client20_TaskServiceImpl_StopTask_NotRunning", ErrorCategory.NotFound,
                                           task, null, typeof(SdkVimException), ResourceHelper.ResourceService, client.ConnectionId);
         }
         if (!task.IsCancelable)
         {
            throw ExceptionHelper
                .CreateClientSideException("Client20_TaskServiceImpl_StopTask_NotCancellable", ErrorCategory.NotFound,
                                           task, null, typeof(SdkVimException), ResourceHelper.ResourceService, client.ConnectionId);
         }

         // Cancel the task.
         try
         {
            var taskMo = new EvteTo.Vim.Task(client.ConnectivityService.ViNetClient, mor);
            taskMo.CancelTask();

            // Wait for the task to finish and report because the cancel is not synchronous.
            const int checkTimeInterval = 700;
            // The deadline is checked after each sleep. The timeout fault is thrown inside the try
            // block, so it also goes through ConvertRawServerException.
            var checkTimeoutMoment = DateTime.Now.AddMinutes(3);
            TaskInterop stoppedTask;
            do
            {
               Thread.Sleep(checkTimeInterval);

               // Check time out.
               if (DateTime.Now > checkTimeoutMoment)
               {
                  throw new RuntimeFault("Client20_TaskServiceImpl_StopTask_Sopping_Timed_Out",
                                         ErrorCategory.OperationTimeout,
                                         Strings.Client20_TaskServiceImpl_StopTask_Sopping_Timed_Out, VimExceptionSeverity.Severe,
                                         task, null, null, client.ConnectionId, null, null);
               }

               // Flush cache because the state has changed and refresh.
               client.MoCacheService.InvalidateCacheByType(typeof(TaskInterop));
               // The cache was invalidated on the line above, so this read returns the server's
               // current state instead of a stale one.
               stoppedTask = client.MoService.GetMoByMoRef<TaskInterop>(mor, true);
            } while (stoppedTask.State != TaskState.Error
                     && stoppedTask.State != TaskState.Success);
         }
         catch (Exception rawServerException)
         {
            throw client.ErrorService.ConvertRawServerException("Client20_TaskServiceImpl_StopTask_ViError", rawServerException);
         }
      }

      /// <summary>
      /// Tries each converter from newest to oldest and uses the result of the first one that
      /// returns true. With no taker, a successful task yields the raw Result. For any other state,
      /// the task fault is converted into an exception object that is returned as the result, not
      /// thrown.
      /// </summary>
      public object ConvertResult(V1.Task.TaskInterop task, object taskInfoAsObject)
      {
         object result = null;
         var isProcessed = false;

         var convertedTaskInfo = (V1.Task.TaskInfo)taskInfoAsObject;
         for (int i = _taskConverterList.Count - 1; i >= 0; i--)
         {
            if (_taskConverterList[i]((TaskInterop)task, convertedTaskInfo, out result))
            {
               isProcessed = true;
               break;
            }
         }

         if (!isProcessed)
         {
            if (task.State == EvteTo.VimAutomation.Sdk.Types.V1.TaskState.Success)
            {
               result = convertedTaskInfo.Result;
            }
            else
            {
               // Assumes that a task that did not succeed carries a LocalizedMethodFault in Error.
               var fault = (EvteTo.Vim.LocalizedMethodFault)convertedTaskInfo.Error;
               var vimException = new EvteTo.Vim.VimException(string.Format(Strings.Client20_TaskServiceImpl_CheckServerSideTaskUpdates_OperationFailed, convertedTaskInfo.EntityName, fault.LocalizedMessage), fault.Fault, null);
               result = ((TaskInterop)task).GetClient().ErrorService.ConvertRawServerException("Client20_TaskServiceImpl_CheckServerSideTaskUpdates_OperationFailed", vimException);
            }
         }
         return result;
      }

      /// <summary>
      /// Maps each task locator that is not a distinguished name to the possible task UIDs on all given VI server connections.
      /// </summary>
      public IDictionary<string, List<string>> ResolveTaskLocatorToUid(IList<string> locatorList,
                                                                       IList<string> connectionUidList)
      {
         // Returns, for each plain locator of the form word characters followed by "Task-", one
         // UID per VIServer connection. For example, locator "Task-7" with connections A
         // (VIServer) and B (another key) maps to a single UID built by AppendRdn(A, "Task",
         // "Task-7"). Distinguished names and non-matching locators produce no entry.
         var resultMap = new KeyToListMap<string, string>();

         if (locatorList == null)
         {
            throw new ArgumentNullException("locatorList");
         }
         if (connectionUidList == null)
         {
            throw new ArgumentNullException("connectionUidList");
         }

         // Per given locator build the possible UIDs over all available services.
         foreach (var locator in locatorList)
         {
            // Skip already processed elements.
            if (DistinguishedName.IsDistinguishedName(locator)) continue;
            // The pattern is case-insensitive, so "vmTask-x" and "task-x" both match, while "abc"
            // does not.
            if (!Regex.IsMatch(locator, "^[a-zA-Z_0-9]*Task-.*$", RegexOptions.IgnoreCase)) continue;

            // For the task string form of a task, distribute it over all connections available.
            foreach (var connectionUid in connectionUidList)
            {
               // Check whether the current uid is for a VI server connection.
               if (DistinguishedName.GetRdnKey(connectionUid) != "VIServer") continue;

               String potentialUid = DistinguishedName.AppendRdn(connectionUid, "Task", locator);
               resultMap.Add(locator, potentialUid);
            }
         }

         return resultMap.InternalDictionary;
      }


      /// <summary>
      /// Null is rejected; the same delegate may be added more than once, and the latest addition
      /// takes priority.
      /// </summary>
      public void AddTaskResultConverter(TaskResultConverterDelegate converter)
      {
         if (null == converter)
         {
            throw new ArgumentNullException("converter");
         }

         _taskConverterList.Add(converter);
      }

      public bool RemoveTaskResultConverter(TaskResultConverterDelegate converter)
      {
         if (null == converter)
         {
            throw new ArgumentNullException("converter");
         }

         // List.Remove drops only the first occurrence, which is the earliest added; any later
         // copy of the same delegate stays registered.
         return _taskConverterList.Remove(converter);
      }

      #endregion // TaskCoreServiceAPI Members
   }
}
