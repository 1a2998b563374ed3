/*
 * Lists, refreshes, cancels and converts results of cloud server tasks for the core task service,
 * as one lazily created shared instance. GetTaskList keeps only connections whose RDN key is
 * "CIServer", picks admin or organization task queries by the client's user type, wraps each
 * record in a CITaskImpl and passes it through the client's task cache. CheckTaskCompletion and
 * CancelTask reload tasks through the core task service's GetTaskList, which calls back into this
 * provider. ConvertResult tries the registered converters from the last added to the first, and
 * ResolveTaskLocatorToUid turns task URNs into one task DN per cloud connection.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Util10;


namespace EvteTo.VimAutomation.Cloud.Impl.V1.Tasks
{
   /// <summary>
   /// Serves both the cloud-specific and the core task provider interfaces; all shared state lives
   /// in the converter list of the single instance.
   /// </summary>
   internal class CiTaskServiceProviderImpl : CITaskServiceProvider, TaskCoreServiceProvider
   {
      /// <summary>
      /// Getter for organization users: every retrieved record is accepted, and each result becomes
      /// a CITaskImpl.
      /// </summary>
      private class OrgTaskGetter : BaseCIGetter<TaskInterop, QueryResultTaskRecord, Task>
      {
         public OrgTaskGetter(RetrievalStrategy<QueryResultTaskRecord, Task> retrievalStrategy, CIClientImpl client)
            : base(retrievalStrategy, client)
         {
         }

         protected override bool CheckClientSideFilter(CIObjectData<QueryResultTaskRecord, Task> data)
         {
            // The retrieval is already filtered, so just true is returned.
            return true;
         }

         protected override TaskInterop ConstructResult(
            CIObjectData<QueryResultTaskRecord, Task> data)
         {
            // A full view yields a complete task; with only a query record, GetTaskByRecord builds
            // a task holding just id, name, state and dates.
            if (data.ViewObject != null)
            {
               return new CITaskImpl(data.ViewObject, Client);
            }
            return GetTaskByRecord(Client, data.Record);
         }
      }

      /// <summary>
      /// Same as OrgTaskGetter but for the admin task records that SysAdmin users query.
      /// </summary>
      private class ProviderTaskGetter : BaseCIGetter<TaskInterop, QueryResultAdminTaskRecord, Task>
      {
         public ProviderTaskGetter(RetrievalStrategy<QueryResultAdminTaskRecord, Task> retrievalStrategy, CIClientImpl client)
            : base(retrievalStrategy, client)
         {
         }

         protected override bool CheckClientSideFilter(CIObjectData<QueryResultAdminTaskRecord, Task> data)
         {
            // The retrieval is already filtered, so just true is returned.
            return true;
         }

         protected override TaskInterop ConstructResult(
            CIObjectData<QueryResultAdminTaskRecord, Task> data)
         {
            if (data.ViewObject != null)
            {
               return new CITaskImpl(data.ViewObject, Client);
            }
            return GetTaskByRecord(Client, data.Record);
         }
      }

      /// <summary>
      /// A converter returns true when it handled the task and then sets convertedResult; returning
      /// false lets ConvertResult try the next one.
      /// </summary>
      public delegate bool CITaskResultConverterDelegate(CITaskImpl task, Task taskInfo, out object convertedResult);

      /// <summary>
      /// Guards the lazy creation in Instance so two threads cannot build two providers.
      /// </summary>
      private static object _lock = new object();

      /// <summary>
      /// Implement as singleton
      /// </summary>
      private static CiTaskServiceProviderImpl _instance;
      /// <summary>
      /// Every caller gets the same object, so converters added through it are seen by all later
      /// conversions.
      /// </summary>
      internal static CiTaskServiceProviderImpl Instance
      {
         get
         {
            lock (_lock)
            {
               if (_instance == null)
               {
                  _instance = new CiTaskServiceProviderImpl();
               }
               return _instance;
            }
         }
      }

      /// <summary>
      /// Order matters: ConvertResult walks from the end, so TaskResultConverter.TryConvert, added
      /// in the constructor at index 0, is tried last and later converters override it.
      /// </summary>
      private List<CITaskResultConverterDelegate> _taskConverterList = new List<CITaskResultConverterDelegate>();

      /// <summary>
      /// Private so that Instance is the only way to get a provider.
      /// </summary>
      private CiTaskServiceProviderImpl()
      {
         AddTaskResultConverter(TaskResultConverter.TryConvert);
      }

      /// <summary>
      /// Iterator method: nothing, including copying connectionUids, runs until the result is
      /// enumerated. A null uids means every task on each server.
      /// </summary>
      public IEnumerable<TaskInterop> GetTaskList(IEnumerable<string> uids, IEnumerable<string> connectionUids)
      {
         var connectionUidList = new List<string>(connectionUids);
         var uidList = uids == null ? null : new List<string>(uids);

         foreach (var connectionUid in connectionUidList)
         {
            IEnumerable<TaskInterop> resultForClient;
            try
            {
               // Connections that are not cloud servers are skipped silently.
               var key = DistinguishedName.GetRdnKey(connectionUid);
               if (key != "CIServer")
               {
                  continue;
               }

               // Only the client lookup and connection check run inside this try; errors raised
               // while the server's tasks are enumerated below reach the caller.
               resultForClient = GetTasksForClient(connectionUid, uidList);
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
            {
               // The error is reported and the next connection is tried, so one missing server
               // does not hide tasks of the others.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               continue;
            }

            foreach (var task in resultForClient)
            {
               yield return task;
            }
         }
      }

      private IEnumerable<TaskInterop> GetTasksForClient(
         string connectionUid, IList<string> uidList)
      {
         // The as-cast gives null both when no client matches and when the client is of another
         // type; both cases raise MissingServer.
         var client = CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(connectionUid) as CIClientImpl;
         if (client == null)
         {
            throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
               "CloudImpl_CITaskServiceProviderImpl_GetTaskList_MissingServer",
               ErrorCategory.InvalidOperation,
               string.Format(Strings.CloudImpl_CITaskServiceProviderImpl_GetTaskList_MissingServer, connectionUid),
               Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
               null,
               null,
               null,
               null);
         }

         // The connection is checked before any task query is built for this client.
         client.ConnectivityService.AssertIsConnected();

         IEnumerable<TaskInterop> result;
         // No uid filter: every task on this server is fetched.
         if (uidList == null)
         {
            result = GetServerTask(client, null);
         }
         else
         {
            var ids = new List<string>();
            foreach (var uid in uidList)
            {
               // A uid counts only if it lies on this connection and its own RDN key is "CITask";
               // its RDN value is the server-side task id. A task uid from another server is
               // skipped.
               if (DistinguishedName.IsOnConnection(uid, DistinguishedName.GetRdnKey(connectionUid), DistinguishedName.GetRdnValue(connectionUid)) &&
                   DistinguishedName.GetRdnKey(uid) == "CITask")
               {
                  var id = DistinguishedName.GetRdnValue(uid);
                  ids.Add(id);
               }
            }

            // An empty id list must not reach GetServerTask, which treats empty like null and
            // would fetch every task; so with no matching uids nothing is returned.
            if(!CommonUtil.IsEmpty(ids))
            {
                result = GetServerTask(client, ids);
            }
            else
            {
                result = new List<TaskInterop>();
            }
         }
         return result;
      }

      /// <summary>
      /// Try to find the IDs in the taskId list on the specific server.
      /// If the taskIds is null, return all ids on the server.
      /// </summary>
      private IEnumerable<TaskInterop> GetServerTask(CIClientImpl client, IList<string> ids)
      {
         // SysAdmin users query admin task records; all other users query organization task
         // records.
         Getter<TaskInterop> getter;
         // Provider user
         if (client.ConnectivityService.CIUserType == CIUserType.SysAdmin)
         {
            RetrievalStrategy<QueryResultAdminTaskRecord, Task> retrievalStrategy;
            // Null or empty ids select all records, otherwise only the listed ids are fetched.
            if (CommonUtil.IsEmpty(ids))
            {
               retrievalStrategy = client.QueryService.CreateAllRecordsRetrievalStrategy<QueryResultAdminTaskRecord, Task>(null);
            }
            else
            {
               retrievalStrategy = new RetrievalByIdStrategy<QueryResultAdminTaskRecord, Task>(ids, client, null);
            }
            getter = new ProviderTaskGetter(retrievalStrategy, client);
         }
         // Organization user
         else
         {
            RetrievalStrategy<QueryResultTaskRecord, Task> retrievalStrategy;
            if (CommonUtil.IsEmpty(ids))
            {
               retrievalStrategy = client.QueryService.CreateAllRecordsRetrievalStrategy<QueryResultTaskRecord, Task>(null);
            }
            else
            {
               retrievalStrategy = new RetrievalByIdStrategy<QueryResultTaskRecord, Task>(ids, client, null);
            }
            getter = new OrgTaskGetter(retrievalStrategy, client);
         }

         var taskList = getter.GetObjects();
         
         List<TaskInterop> allTasksOnServer = new List<TaskInterop>();
         // Both getters construct CITaskImpl objects, which this cast relies on.
         foreach (CITaskImpl task in taskList)
         {
            allTasksOnServer.Add(task);
            // Links the task to this provider so the core task service sends later refresh, cancel
            // and conversion calls here.
            CoreServiceFactory.CoreService.TaskService.AssociateTaskWithProvider(task, Instance);
            // Each task is handed out through the client's task cache rather than as the newly
            // built object.
            yield return client.TaskService.TaskCache.GetSetTask(task, (CmdletTaskInfo)null);
         }

         // Cache cleanup runs only after a full listing has been enumerated to the end; after a
         // by-id query, unrequested cached tasks would look deleted, and a caller stopping early
         // skips this step.
         if (CommonUtil.IsEmpty(ids))
         {
            // Connection is Alive here. Clean up non-existent objects.
            client.TaskService.TaskCache.CleanupByAliveServerObjectList(allTasksOnServer);
         }
      }

      /// <summary>
      /// Not fully initialized CITask
      /// </summary>
      private static TaskInterop GetTaskByRecord(CIClientImpl client, QueryResultAdminTaskRecord record)
      {
         // Missing start or end dates are replaced with the current local time.
         var state = EnumConvertionUtil.ConvertToTaskStatus(record.Status);
         var id = record.Id;
         var name = record.Name;

         return new CITaskImpl(id, name, client, state,
            record.StartDate ?? DateTime.Now,
            record.EndDate ?? DateTime.Now
            );
      }

      /// <summary>
      /// Same construction as the admin overload, for organization task records.
      /// </summary>
      private static TaskInterop GetTaskByRecord(CIClientImpl client, QueryResultTaskRecord record)
      {
         var state = EnumConvertionUtil.ConvertToTaskStatus(record.Status);
         var id = record.Id;
         var name = record.Name;

         return new CITaskImpl(id, name, client, state,
            record.StartDate ?? DateTime.Now,
            record.EndDate ?? DateTime.Now
            );
      }

      /// <summary>
      /// Loads one task by id with the query type matching the user type and builds it from the
      /// first entity's full view; it is not passed through the task cache.
      /// </summary>
      internal static CITaskImpl GetFullyInitializedTaskNoCmdletTaskInfo(string id, CIClientImpl client)
      {
         CITaskImpl result;

         // Provider user
         if (client.ConnectivityService.CIUserType == CIUserType.SysAdmin)
         {
            result = new CITaskImpl(EvteTo.VimAutomation.Cloud.Util10.CommonUtil.First(
               new RetrievalByIdStrategy<QueryResultAdminTaskRecord, Task>(new string[] { id }, client, null)
               .GetEntites()).ViewObject, client);
         }
         // Organization user
         else
         {
            result = new CITaskImpl(EvteTo.VimAutomation.Cloud.Util10.CommonUtil.First(
               new RetrievalByIdStrategy<QueryResultTaskRecord, Task>(new string[] { id }, client, null)
               .GetEntites()).ViewObject, client);
         }

         return result;
      }

      /// <summary>
      /// Wraps a view in a task, links it to this provider and stores it in the client's cache
      /// together with the given cmdlet task info.
      /// </summary>
      internal static CITaskImpl CreateTaskByView(Task view, CIClientImpl client, CmdletTaskInfo cmdletTaskInfo)
      {
         var task = new CITaskImpl(view, client);
         CoreServiceFactory.CoreService.TaskService.AssociateTaskWithProvider(task, Instance);
         return client.TaskService.TaskCache.GetSetTask(task, cmdletTaskInfo);
      }

      /// <summary>
      /// No per-poll setup is needed: CheckTaskCompletion reloads each task itself.
      /// </summary>
      public void BeginTaskCompletionPoll(List<TaskInterop> taskList)
      {
      }

      /// <summary>
      /// Nothing to release after polling.
      /// </summary>
      public void EndTaskCompletionPoll()
      {
      }

      /// <summary>
      /// Changes remainingTaskList in place. For three tasks where one succeeded, one is still
      /// running and one cannot be refreshed, completedTaskList gets one task and remainingTaskList
      /// keeps only the running one.
      /// </summary>
      public void CheckTaskCompletion(List<TaskInterop> remainingTaskList,
         out List<TaskInterop> completedTaskList, ProgressCallback progressCallback)
      {
         completedTaskList = new List<TaskInterop>();
         var failedTaskList = new List<TaskInterop>();
         // Removal is done after this loop, because changing remainingTaskList while enumerating
         // it would throw.
         foreach (CITaskImpl task in remainingTaskList)
         {
            CITaskImpl refreshedTask;
            try
            {
               // A task that can no longer be found is reported as a warning and dropped from the
               // remaining list without being marked completed.
               refreshedTask = RefreshTask(task);
            }
            catch (Exception ex)
            {
               var exception = new CIException(
                  "CloudImpl_CiTaskServiceProviderImpl_CheckTaskCompletion_MissingTask",
                  ErrorCategory.ObjectNotFound,
                  ex.Message,
                  Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Warning,
                  task,
                  ex,
                  null,
                  null);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
               failedTaskList.Add(task);
               continue;
            }

            // not interop task, because it changes
            if (refreshedTask.State == TaskState.Error ||
               refreshedTask.State == TaskState.Success)
            {
               // The original object goes into the completed list so that the removal below
               // matches it, while the result is reported from the refreshed copy.
               completedTaskList.Add(task);
               ReportCompletedTaskResult(refreshedTask, progressCallback);
            }
            else
            {
               // false tells the callback the task is still in progress.
               progressCallback(refreshedTask, null, false);
            }
         }

         // Both completed and failed tasks leave the remaining list, so the poller stops asking
         // about them.
         foreach (var task in completedTaskList)
         {
            remainingTaskList.Remove(task);
         }
         foreach (var task in failedTaskList)
         {
            remainingTaskList.Remove(task);
         }
      }

      /// <summary>
      /// Conversion errors are reported, and the callback is still called with a null result so the
      /// task is counted as done.
      /// </summary>
      private void ReportCompletedTaskResult(TaskInterop task, ProgressCallback progressCallback)
      {
         object convertedResult;
         try
         {
            convertedResult = CoreServiceFactory.CoreService.TaskService.ConvertResult(task, null);
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            convertedResult = null;
         }
         catch (Exception ex)
         {
            // Other exceptions are wrapped with the task's uid and name and tied to its connection
            // DN.
            var exception = new Sdk.Types.V1.ErrorHandling.VimException.VimException(
               "CloudImpl_CITaskServiceProvider_ConvertTaskResult_Failed",
               ErrorCategory.NotSpecified,
               string.Format(Strings.CloudImpl_CITaskServiceProvider_ConvertTaskResult_Failed,
                  task.Uid, task.Name, ex.Message ?? ""),
               Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
               null,
               ex,
               null,
               DistinguishedName.GetConnectionDn(task.Uid));
            CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
            convertedResult = null;
         }
         progressCallback.Invoke(task, convertedResult, true);
      }

      /// <summary>
      /// Reloads one task by asking the core task service for its uid on its own connection; an
      /// empty answer raises CIEntityNotFoundException and only the first result is used.
      /// </summary>
      private static CITaskImpl RefreshTask(CITaskImpl task)
      {
         var refreshedTasks = CoreServiceFactory.CoreService.TaskService.GetTaskList(
            new List<string> { task.Uid },
            new List<string> { DistinguishedName.GetConnectionDn(task.Uid) });
         if (refreshedTasks == null || refreshedTasks.Count <= 0)
         {
            throw new CIEntityNotFoundException(task.Id);
         }

         return (CITaskImpl) refreshedTasks[0];
      }

      /// <summary>
      /// The connection DN is taken from the object's uid; the cast throws if that client is not a
      /// CIClientImpl.
      /// </summary>
      private static CIClientImpl GetClientByObjectUid(string uid)
      {
         return
            (CIClientImpl)CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(
               DistinguishedName.GetConnectionDn(uid));
      }

      /// <summary>
      /// Refreshes the task, checks it is running or queued and cancelable, cancels it and then
      /// waits for it to end; each failure along the way goes through
      /// ExceptionUtil.ConvertException.
      /// </summary>
      public void CancelTask(TaskInterop taskInterop)
      {
         var client = GetClientByObjectUid(taskInterop.Uid);

         // start with a refresh
         CITaskImpl task;
         try
         {
            task = RefreshTask((CITaskImpl)taskInterop);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e,
               "CloudImpl_CITaskServiceProvider_CancelTask_Failed", client.ConnectionId);
         }

         // check for pre-conditions
         if (task.State != TaskState.Running && task.State != TaskState.Queued)
         {
            // Only Running or Queued tasks can be cancelled; other states fail before any cancel
            // request is sent.
            throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
               "CloudImpl_CITaskServiceProvider_CancelTask_NotRunning",
               ErrorCategory.InvalidOperation,
               Strings.CloudImpl_CITaskServiceProvider_CancelTask_NotRunning,
               Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
               task,
               null,
               null,
               client.ConnectionId);
         }
         // Checked on the refreshed task, so the server's current cancelable flag is used.
         if (!task.IsCancelable)
         {
            throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
               "CloudImpl_CITaskServiceProvider_CancelTask_NotCancellable",
               ErrorCategory.InvalidOperation,
               Strings.CloudImpl_CITaskServiceProvider_CancelTask_NotCancellable,
               Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
               task,
               null,
               null,
               client.ConnectionId);
         }

         // now cancel, and poll until canceled
         try
         {
            // After Cancel, the loop waits until the server reports Success or Error.
            task.ViewData.Cancel();
            task = RefreshTask(task);
            // With 700 ms between polls, the three-minute deadline allows about 257 refreshes
            // (180000 / 700) before OperationTimeout is raised.
            var endPK = DateTime.Now.AddMinutes(3); //Set wait timeout to 3 minutes
            do
            {
               // The sleep comes before each check, so even a task that ends at once costs at
               // least one 700 ms wait.
               System.Threading.Thread.Sleep(700);
               if (DateTime.Now > endPK)
               {
                  throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                  "CloudImpl_CITaskServiceProvider_CancelTask_Timed_Out",
                  ErrorCategory.OperationTimeout,
                  Strings.CloudImpl_CITaskServiceProvider_CancelTask_Timed_Out,
                  Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
                  task,
                  null,
                  null,
                  client.ConnectionId);
               }

               task = RefreshTask(task);
            } while (task.State != TaskState.Success && task.State != TaskState.Error);
         }
         catch (Exception e)
         {
            // The timeout exception is thrown inside the try, so it also goes through
            // ConvertException here.
            throw ExceptionUtil.ConvertException(e,
               "CloudImpl_CITaskServiceProvider_CancelTask_Failed", client.ConnectionId);
         }
      }

      /// <summary>
      /// Converters run newest first and the first one that returns true wins. For a task in Error
      /// state its result must be a VimException, or UnexpectedErrorException is thrown.
      /// </summary>
      public object ConvertResult(TaskInterop interopTask, object taskInfo)
      {
         var task = interopTask as CITaskImpl;

         object result = null;
         bool converted = false;
         for (int i = _taskConverterList.Count - 1; i >= 0; --i)
         {
            if (_taskConverterList[i](task, task.ViewData, out result))
            {
               converted = true;
               if (task.State != TaskState.Error || result is Sdk.Types.V1.ErrorHandling.VimException.VimException)
               {
                  break;
               }
               throw new UnexpectedErrorException(new InvalidOperationException(
                  string.Format("The converter for the failed task {0} converted the task result to a type incompatible with VimException",
                  task.Uid)));
            }
         }

         // No converter handled it: success gives null, a server error becomes a CI exception, and
         // any other failure becomes a generic OperationFailed VimException.
         if (!converted)
         {
            if (task.State == TaskState.Success)
            {
               result = null;
            }
            else if (task.ViewData.Error != null)
            {
               result = ExceptionUtil.CreateCiException("CloudImpl_CITaskServiceProvider_ConvertResult_OperationError",
                  DistinguishedName.GetConnectionDn(task.Uid), task.ViewData.Error, null);
            }
            else
            {
               result = new Sdk.Types.V1.ErrorHandling.VimException.VimException("CloudImpl_CITaskServiceProvider_ConvertResult_OperationFailed",
                  ErrorCategory.NotSpecified,
                  string.Format(Strings.CloudImpl_CITaskServiceProvider_ConvertResult_OperationFailed,
                     task.ViewData.OperationName, task.ViewData.User.Name, task.ViewData.OperationName),
                  Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
                  task,
                  null,
                  null,
                  DistinguishedName.GetConnectionDn(task.Uid));
            }
         }

         return result;
      }
	  
	  
      /// <summary>
      /// Regex pattern that matches task URIs. An example is urn:vcloud:task:9af4add5-fe57-46fb-8fe8-c73cdedc73be
      /// </summary>
      private const string TaskUriPattern = "^urn:vcloud:task:.*";

      /// <summary>
      /// Converts a list of strings representing tasks into a map of their DNs.
      /// </summary>
      /// <param name="locatorList">List of strings representing tasks.</param> 
      /// <param name="connectionUidList">List of connection DNs that will be used in the DN</param>
      /// <returns>Map from each task string to its DNs. Each string may convert to zero or more DNs.</returns>
      public IDictionary<string, List<string>> ResolveTaskLocatorToUid(IList<string> locatorList, IList<string> connectionUidList)
      {
         // The map is created before the null checks; a null list still throws
         // ArgumentNullException.
         var dnMap = new KeyToListMap<string, string>();
         if (locatorList == null)
         {
            throw new ArgumentNullException("locatorList");
         }
         if (connectionUidList == null)
         {
            throw new ArgumentNullException("connectionUidList");
         }
         // Locators that are already DNs or do not look like task URNs are left out of the result.
         // For example "urn:vcloud:task:1" with two cloud connections maps to two task DNs.
         foreach (var locator in locatorList)
         {
            // Task URIs are followed by UUIDs, for example: "urn:vcloud:task:9af4add5-fe57-46fb-8fe8-c73cdedc73be"
            if (!DistinguishedName.IsDistinguishedName(locator) &&
                System.Text.RegularExpressions.Regex.IsMatch(locator, TaskUriPattern,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
               foreach (var connectionDn in connectionUidList)
               {
                  // Only connections whose RDN key is "CIServer" give a DN, so a locator can map
                  // to no DNs at all.
                  if (DistinguishedName.GetRdnKey(connectionDn) == "CIServer")
                  {
                     var taskDn = DistinguishedName.AppendRdn(connectionDn, "CITask", locator);
                     dnMap.Add(locator, taskDn);
                  }
               }
            }
         }

         // Locators with no DN are absent as keys rather than mapped to empty lists.
         return dnMap.InternalDictionary;
      }

      /// <summary>
      /// The converter is appended, so it is tried before all converters added earlier. Adding the
      /// same delegate twice is allowed.
      /// </summary>
      public void AddTaskResultConverter(CITaskResultConverterDelegate converter)
      {
         if (converter == null)
         {
            throw new ArgumentNullException("converter");
         }
         _taskConverterList.Add(converter);
      }

      /// <summary>
      /// Removes only the first matching delegate and returns false if none was registered.
      /// </summary>
      public bool RemoveTaskResultConverter(CITaskResultConverterDelegate converter)
      {
         if (converter == null)
         {
            throw new ArgumentNullException("converter");
         }
         return _taskConverterList.Remove(converter);
      }
   }
}
