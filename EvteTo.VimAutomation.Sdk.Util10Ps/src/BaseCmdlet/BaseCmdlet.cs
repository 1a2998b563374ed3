using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Base of the module's cmdlets. For each pipeline record it
   /// <list type="number">
   /// <item>looks up the objects named in object-by-name parameters (<see cref="ObnSelector"/>),</item>
   /// <item>checks the parameters marked mandatory by <see cref="ViParameterAttribute"/> and the
   /// cmdlet's own TryValidateParameterListEx_OnProcessRecord,</item>
   /// <item>takes the objects to work on from GetMoListFromCmdletParameter and splits them by
   /// connection (-Server, else the default servers, when there are none) through the
   /// <see cref="ConnectionDispatchHelper"/>,</item>
   /// <item>runs DoWork once per connection (a cmdlet that is a <see cref="ParallelConnectionExecutor"/>
   /// runs one <see cref="CmdletWorker"/> per connection, all at once, and writes their output on
   /// the pipeline thread),</item>
   /// <item>returns the tasks the work started when ShouldRunAsync, else waits for them and
   /// writes their results,</item>
   /// </list>
   /// and puts the parameters back as they were bound (<see cref="ParameterBackupHelper"/>).
   /// Everything written is remembered, so EndProcessingErrorHandled can report the names that
   /// matched nothing (<see cref="OutputHelper"/>).
   /// </summary>
   public abstract class BaseCmdlet : ErrorCallbackCmdletBase
   {
      /// <summary>
      /// Name of the parameter set the cmdlets use as their default one.
      /// </summary>
      protected const string DefaultParameterSet = "Default";

      /// <summary>
      /// The operation's name, for ShouldProcess; the cmdlet's name unless the cmdlet sets it.
      /// </summary>
      protected string _opName;

      protected MessageHelper _messageHelper;

      protected ParameterBackupHelper _parameterBackupHelper;

      protected OutputHelper _outputHelper;

      protected ObnSelector _obnSelector;

      protected UidDispatchHelper _uidDispatchHelper;

      private bool _beginValidationFailed;

      protected BaseCmdlet()
      {
         _parameterBackupHelper = new ParameterBackupHelper(this);
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
         _outputHelper = new OutputHelper(this);
         _obnSelector = new ObnSelector(this);
         _uidDispatchHelper = new UidDispatchHelper(this);
      }

      public MessageHelper MessageHelper
      {
         get { return _messageHelper; }
      }

      #region Overridables

      /// <summary>
      /// The types of objects the cmdlet works on; the first one names them in not-found errors.
      /// </summary>
      protected virtual Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      internal Type[] AffectedObjectTypesInternal
      {
         get { return AffectedObjectTypes; }
      }

      /// <summary>
      /// The connections of the -Server parameter; null when it is not given.
      /// </summary>
      public virtual List<VIConnection> ConnectionListFromParameter
      {
         get { return null; }
      }

      /// <summary>
      /// The connections to work on when -Server is not given: every open one; with none, the
      /// not-connected error ends the operation.
      /// </summary>
      protected virtual List<VIConnection> TryGetDefaultConnectionList()
      {
         var connections = CoreServiceFactory.CoreService.ConnectionService.ConnectionList;
         if (connections == null || connections.Count == 0)
         {
            MessageHelper.ThrowNotConnectedError();
         }
         return new List<VIConnection>(connections);
      }

      /// <summary>
      /// The objects the cmdlet works on, the parameter they come from, and whether -Server only
      /// serves to look them up by name (true) or also limits the servers worked on (false).
      /// moList null means no object parameter was given.
      /// </summary>
      protected virtual void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = null;
         parameterName = null;
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Checks the parameters before the first record; an exception it throws is written as
      /// the cmdlet's error and the cmdlet processes no record.
      /// </summary>
      protected virtual void TryValidateParameterList_OnBeginProcessing()
      {
      }

      /// <summary>
      /// False skips the current record; called after the object-by-name lookups.
      /// </summary>
      protected virtual bool TryValidateParameterListEx_OnProcessRecord()
      {
         return true;
      }

      protected virtual ConnectionDispatchHelper CreateConnectionDispatchHelper(
         WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate)
      {
         return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate);
      }

      /// <summary>
      /// Called on the pipeline thread before the work on each connection.
      /// </summary>
      protected virtual void BeforeDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
      }

      /// <summary>
      /// Called on the pipeline thread after the work on each connection succeeded.
      /// </summary>
      protected virtual void AfterDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
      }

      /// <summary>
      /// Replaces the object-by-name parameter values by the objects they name.
      /// </summary>
      protected void SelectObjectsByName()
      {
         _obnSelector.ResolveParameters();
      }

      /// <summary>
      /// The work on one connection (null when the cmdlet needs none) and its objects; returns
      /// the tasks it started.
      /// </summary>
      protected virtual List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         return null;
      }

      /// <summary>
      /// True to return the started tasks instead of waiting for them.
      /// </summary>
      protected virtual bool ShouldRunAsync
      {
         get { return false; }
      }

      #endregion

      #region Helpers for the cmdlets

      public static List<VIConnection> GetConnectionListFromParameter(IEnumerable<VIConnection> server)
      {
         return server == null ? null : server.Where(s => s != null).ToList();
      }

      public static List<VIConnection> GetConnectionListFromParameter(VIConnection server)
      {
         return server == null ? null : new List<VIConnection> { server };
      }

      /// <summary>
      /// The action text for ShouldProcess: the operation's name followed by the given parameters
      /// the user set, with their values ("Set (Name = 'x', Description = 'y')").
      /// </summary>
      protected string GetConfirmMessage(params string[] parameterNames)
      {
         var parts = new List<string>();
         var bound = MyInvocation == null ? null : MyInvocation.BoundParameters;
         foreach (var name in parameterNames ?? new string[0])
         {
            object value;
            if (bound != null && bound.TryGetValue(name, out value))
            {
               parts.Add(string.Format("{0} = '{1}'", name, FormatValue(value)));
            }
         }
         return parts.Count == 0 ? _opName : string.Format("{0} ({1})", _opName, string.Join(", ", parts));
      }

      private static string FormatValue(object value)
      {
         value = value is PSObject ? ((PSObject)value).BaseObject : value;
         if (value is IEnumerable && !(value is string))
         {
            return string.Join(", ", ((IEnumerable)value).Cast<object>().Select(FormatValue));
         }
         var named = value as NamedObject;
         return named != null ? named.Name : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
      }

      /// <summary>
      /// Writes the object and remembers it for the not-found reports.
      /// </summary>
      public new void WriteObject(object sendToPipeline)
      {
         _outputHelper.TrackObject(sendToPipeline);
         base.WriteObject(sendToPipeline);
      }

      public new void WriteObject(object sendToPipeline, bool enumerateCollection)
      {
         if (enumerateCollection && sendToPipeline is IEnumerable && !(sendToPipeline is string))
         {
            foreach (var item in (IEnumerable)sendToPipeline)
            {
               _outputHelper.TrackObject(item);
            }
         }
         else
         {
            _outputHelper.TrackObject(sendToPipeline);
         }
         base.WriteObject(sendToPipeline, enumerateCollection);
      }

      /// <summary>
      /// Writes one result of the cmdlet's work (a task when the cmdlet runs async, else a task's
      /// result) that came from the given connection; a collection is written item by item.
      /// </summary>
      protected virtual void DoWrite(object obj, string connectionId)
      {
         WriteObject(obj, !(obj is string));
      }

      /// <summary>
      /// The connection a task belongs to, read from its Uid; null when the Uid names none.
      /// </summary>
      private static string GetConnectionId(TaskInterop task)
      {
         return task != null && Types.V1.DistinguishedName.IsDistinguishedName(task.Uid)
            ? Types.V1.DistinguishedName.GetConnectionDn(task.Uid)
            : null;
      }

      #endregion

      #region Pipeline

      protected override void BeginProcessingErrorHandled()
      {
         if (_opName == null && MyInvocation != null && MyInvocation.MyCommand != null)
         {
            _opName = MyInvocation.MyCommand.Name;
         }
         try
         {
            TryValidateParameterList_OnBeginProcessing();
         }
         catch
         {
            _beginValidationFailed = true;
            throw;
         }
      }

      protected override void ProcessRecordErrorHandled()
      {
         if (_beginValidationFailed)
         {
            return;
         }
         _parameterBackupHelper.SaveParameters();
         try
         {
            SelectObjectsByName();
            _uidDispatchHelper.SimplifyIdParameter();
            CheckMandatoryViParameters();
            if (!TryValidateParameterListEx_OnProcessRecord())
            {
               return;
            }
            IList<VIObjectCoreInterop> moList;
            string parameterName;
            bool isServerParameterObnOnly;
            GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);
            var dispatchHelper = CreateConnectionDispatchHelper(WriteNonTerminatingError);
            var dispatch = dispatchHelper.Dispatch(moList, parameterName, isServerParameterObnOnly,
               ConnectionListFromParameter, TryGetDefaultConnectionList);
            var tasks = this is ParallelConnectionExecutor
               ? RunParallel((ParallelConnectionExecutor)this, dispatch, dispatchHelper)
               : RunSequential(dispatch, dispatchHelper);
            HandleTasks(tasks);
         }
         finally
         {
            _parameterBackupHelper.RestoreParameters();
         }
      }

      protected override void EndProcessingErrorHandled()
      {
      }

      private void WriteNonTerminatingError(VimException error)
      {
         CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
      }

      /// <summary>
      /// Each parameter of the current parameter set that a ViParameter attribute of that set
      /// marks mandatory must hold a value (not null, not an empty string or collection).
      /// </summary>
      private void CheckMandatoryViParameters()
      {
         foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (property.GetIndexParameters().Length > 0 || !property.CanRead)
            {
               continue;
            }
            var inParameterSet = property.GetCustomAttributes<ParameterAttribute>(true)
               .Any(p => p.ParameterSetName == ParameterAttribute.AllParameterSets ||
                         string.Equals(p.ParameterSetName, ParameterSetName, StringComparison.OrdinalIgnoreCase));
            var mandatory = inParameterSet && property.GetCustomAttributes<ViParameterAttribute>(true)
               .Any(a => a.Mandatory && a.AppliesTo(ParameterSetName));
            if (mandatory && property.GetValue(this, null).IsEmpty())
            {
               throw new VimException("Sdk_BaseCmdlet_ViParameterMandatory", ErrorCategory.InvalidArgument,
                  ResourceHelper.Format("Sdk_BaseCmdlet_ViParameterMandatory", property.Name),
                  VimExceptionSeverity.Error, property.Name);
            }
         }
      }

      private List<TaskInterop> RunSequential(List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>> dispatch,
         ConnectionDispatchHelper dispatchHelper)
      {
         var tasks = new List<TaskInterop>();
         foreach (var entry in dispatch)
         {
            try
            {
               BeforeDoWork(entry.Key, entry.Value);
               var started = DoWork(entry.Key, entry.Value);
               if (started != null)
               {
                  tasks.AddRange(started.Where(t => t != null));
               }
               AfterDoWork(entry.Key, entry.Value);
            }
            catch (Exception e)
            {
               if (e is PipelineStoppedException || e is ActionPreferenceStopException)
               {
                  throw;
               }
               dispatchHelper.ReportConnectionError(e, entry.Key, dispatch.Count);
            }
         }
         return tasks;
      }

      /// <summary>
      /// One worker thread per connection; their output is written here, on the pipeline thread,
      /// as it comes, and so are the errors they report.
      /// </summary>
      private List<TaskInterop> RunParallel(ParallelConnectionExecutor executor,
         List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>> dispatch, ConnectionDispatchHelper dispatchHelper)
      {
         var outputSink = new ThreadSafeList();
         var runs = new List<WorkerRun>();
         foreach (var entry in dispatch)
         {
            try
            {
               BeforeDoWork(entry.Key, entry.Value);
               var worker = executor.CreateWorker(outputSink, entry.Key == null ? null : entry.Key.Id, entry.Value);
               runs.Add(new WorkerRun(this, worker, entry.Key));
            }
            catch (Exception e)
            {
               if (e is PipelineStoppedException || e is ActionPreferenceStopException)
               {
                  throw;
               }
               dispatchHelper.ReportConnectionError(e, entry.Key, dispatch.Count);
            }
         }
         foreach (var run in runs)
         {
            run.Start();
         }
         while (runs.Any(r => !r.Join(20)))
         {
            WriteWorkerOutput(executor, outputSink);
            if (Stopping)
            {
               throw new PipelineStoppedException();
            }
         }
         WriteWorkerOutput(executor, outputSink);
         var tasks = new List<TaskInterop>();
         foreach (var run in runs)
         {
            if (run.Error != null)
            {
               dispatchHelper.ReportConnectionError(run.Error, run.Connection, dispatch.Count);
            }
            else
            {
               if (run.Tasks != null)
               {
                  tasks.AddRange(run.Tasks.Where(t => t != null));
               }
               AfterDoWork(run.Connection, dispatch.First(entry => entry.Key == run.Connection).Value);
            }
         }
         return tasks;
      }

      private void WriteWorkerOutput(ParallelConnectionExecutor executor, ThreadSafeList outputSink)
      {
         FlushPendingUiActions();
         foreach (var obj in outputSink.RemoveAll())
         {
            executor.WriteOutput(obj);
         }
      }

      /// <summary>
      /// Returns the tasks when the cmdlet runs async; else waits for them, writing progress and
      /// each task's result.
      /// </summary>
      private void HandleTasks(List<TaskInterop> tasks)
      {
         if (tasks == null || tasks.Count == 0)
         {
            return;
         }
         if (ShouldRunAsync)
         {
            foreach (var task in tasks)
            {
               DoWrite(task, GetConnectionId(task));
            }
            return;
         }
         var activity = _opName ?? (MyInvocation != null && MyInvocation.MyCommand != null ? MyInvocation.MyCommand.Name : "Task");
         // results are written once the wait is over: a cmdlet further down the pipeline waits for tasks of its own
         var results = new List<KeyValuePair<object, string>>();
         CoreServiceFactory.CoreService.TaskService.WaitForTask(tasks, (task, result, completed) =>
         {
            var record = new ProgressRecord(Math.Abs((task.Uid ?? string.Empty).GetHashCode() % 100000), activity,
               new[] { task.Description, task.Name, task.Id, "Task" }.First(text => !string.IsNullOrEmpty(text)));
            if (completed)
            {
               record.RecordType = ProgressRecordType.Completed;
               WriteProgress(record);
               // A failed task's result is its error, written as one
               if (result is VimException)
               {
                  WriteNonTerminatingError((VimException)result);
               }
               else if (result != null)
               {
                  results.Add(new KeyValuePair<object, string>(result, GetConnectionId(task)));
               }
            }
            else
            {
               record.PercentComplete = Math.Max(0, Math.Min(100, (int)task.PercentComplete));
               WriteProgress(record);
            }
            FlushPendingUiActions();
         });
         results.ForEach(written => DoWrite(written.Key, written.Value));
      }

      /// <summary>
      /// A worker on its own thread, whose non-terminating errors go to the cmdlet.
      /// </summary>
      private class WorkerRun
      {
         private readonly BaseCmdlet _cmdlet;
         private readonly CmdletWorker _worker;
         private readonly VIConnection _connection;
         private Thread _thread;

         public WorkerRun(BaseCmdlet cmdlet, CmdletWorker worker, VIConnection connection)
         {
            _cmdlet = cmdlet;
            _worker = worker;
            _connection = connection;
         }

         public VIConnection Connection
         {
            get { return _connection; }
         }

         public List<TaskInterop> Tasks { get; private set; }

         public Exception Error { get; private set; }

         public void Start()
         {
            _thread = new Thread(Run) { IsBackground = true, Name = "CmdletWorker " + (_worker == null ? null : _worker.ConnectionId) };
            _thread.Start();
         }

         public bool Join(int milliseconds)
         {
            return _thread.Join(milliseconds);
         }

         private void Run()
         {
            try
            {
               if (_worker == null)
               {
                  return;
               }
               using (new ErrorCallbackScope(new CustomErrorCallback(ForwardError)))
               {
                  Tasks = _worker.Execute();
               }
            }
            catch (Exception e)
            {
               Error = e;
            }
         }

         private bool ForwardError(VimException ex)
         {
            if (VimExceptionSeverityInfo.IsTerminating(ex.Severity) ||
                CoreServiceFactory.CoreService.ErrorService.IsDistributedTerminatingError(ex))
            {
               return false;
            }
            _cmdlet.InvokeOnPipelineThread(() => _cmdlet.WriteNonTerminatingEventToUiInternal(ex));
            return true;
         }
      }

      #endregion
   }
}
