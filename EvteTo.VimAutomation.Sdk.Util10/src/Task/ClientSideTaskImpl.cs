using System;
using System.Collections.Generic;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.Sdk.Util10.Task
{
   /// <summary>
   /// A task that runs a callback on its own thread on the client, optionally after waiting for a
   /// server-side task whose progress counts for a part (the weight, 0..1) of its own.
   /// </summary>
   public class ClientSideTaskImpl : ClientSideTask
   {
      private static int _lastId;

      private readonly string _id;
      private readonly string _uid;
      private readonly string _name;
      private readonly string _description;
      private readonly TaskInterop _serverSideTask;
      private readonly double _serverSideTaskProgressWeight;
      private readonly TaskCompletedCallback _callback;
      private readonly List<VimException> _nonTerminatingErrors = new List<VimException>();
      private volatile TaskState _state = TaskState.Queued;
      private float _percentComplete;
      private readonly DateTime _startTime = DateTime.Now;
      private DateTime? _finishTime;
      private object _result;

      public static ClientSideTaskImpl Run(string name, string description, TaskCompletedCallback callback)
      {
         var task = new ClientSideTaskImpl(name, description, callback);
         task.Run();
         return task;
      }

      public static ClientSideTaskImpl Run(string name, TaskInterop task, double? serverSideTaskProgressWeight,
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

      protected ClientSideTaskImpl(string name, string description, TaskInterop task,
         double? serverSideTaskProgressWeight, TaskCompletedCallback callback)
      {
         _id = "ClientSideTask-" + Interlocked.Increment(ref _lastId);
         _uid = DistinguishedName.AppendRdn(DistinguishedName.LocalRootDn, "ClientSideTask", _id);
         _name = name;
         _description = description;
         _serverSideTask = task;
         _serverSideTaskProgressWeight = Math.Max(0, Math.Min(1, serverSideTaskProgressWeight ?? 0.5));
         _callback = callback;
      }

      /// <summary>
      /// Starts the task's thread and registers the task with the task service.
      /// </summary>
      public void Run()
      {
         CoreServiceFactory.CoreService.TaskService.RegisterClientSideTask(this);
         _state = TaskState.Running;
         var thread = new Thread(ThreadProc) { IsBackground = true, Name = _id };
         thread.Start(null);
      }

      /// <summary>
      /// Waits for the server-side task, then runs the callback. Errors the callback reports go
      /// to NonTerminatingErrorList; an exception it throws ends the task in Error.
      /// </summary>
      protected virtual void ThreadProc(object obj)
      {
         try
         {
            object serverResult = null;
            using (new ErrorCallbackScope(new CustomErrorCallback(CollectError)))
            {
               if (_serverSideTask != null)
               {
                  CoreServiceFactory.CoreService.TaskService.WaitForTask(new[] { _serverSideTask },
                     (task, result, completed) =>
                     {
                        SetPercentComplete(task.PercentComplete * _serverSideTaskProgressWeight);
                        if (completed)
                        {
                           serverResult = result;
                        }
                     });
               }
               // A followed task that failed has its error as its result: this task fails with it.
               if (serverResult is VimException failed)
               {
                  throw failed;
               }
               _result = _callback == null ? serverResult : _callback(this, serverResult);
            }
            _percentComplete = 100;
            _finishTime = DateTime.Now;
            _state = TaskState.Success;
         }
         catch (Exception ex)
         {
            var vimException = ex as VimException ?? new UnexpectedErrorException(ex);
            lock (_nonTerminatingErrors)
            {
               _nonTerminatingErrors.Add(vimException);
            }
            _finishTime = DateTime.Now;
            _state = TaskState.Error;
         }
      }

      private bool CollectError(VimException ex)
      {
         if (VimExceptionSeverityInfo.IsTerminating(ex.Severity))
         {
            return false;
         }
         lock (_nonTerminatingErrors)
         {
            _nonTerminatingErrors.Add(ex);
         }
         return true;
      }

      /// <summary>
      /// Sets the progress (0..100); out-of-range values are clamped.
      /// </summary>
      public void SetPercentComplete(double percent)
      {
         _percentComplete = (float)Math.Max(0, Math.Min(100, percent));
      }

      public object Result
      {
         get { return _result; }
      }

      /// <summary>
      /// The task's own list: the callbacks add the errors they report to it.
      /// </summary>
      public List<VimException> NonTerminatingErrorList
      {
         get { return _nonTerminatingErrors; }
      }

      public string Id
      {
         get { return _id; }
      }

      public string Uid
      {
         get { return _uid; }
      }

      public string Name
      {
         get { return _name; }
      }

      public string Description
      {
         get { return _description; }
      }

      public TaskState State
      {
         get { return _state; }
      }

      public float PercentComplete
      {
         get { return _percentComplete; }
      }

      public DateTime StartTime
      {
         get { return _startTime; }
      }

      public DateTime? FinishTime
      {
         get { return _finishTime; }
      }

      /// <summary>
      /// A client-side task works on no server object.
      /// </summary>
      public string ObjectId
      {
         get { return null; }
      }

      public bool IsCancelable
      {
         get { return false; }
      }

      public CmdletTaskInfo CmdletTaskInfo { get; set; }

      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType.IsInstanceOfType(this);
      }
   }

   /// <summary>
   /// The cmdlet task info of one cmdlet call.
   /// </summary>
   public class CmdletTaskInfoImpl : CmdletTaskInfo
   {
      public CmdletTaskInfoImpl(CmdletTaskName taskName, bool runAsync)
      {
         TaskName = taskName;
         RunAsync = runAsync;
      }

      public CmdletTaskName TaskName { get; private set; }

      public bool RunAsync { get; private set; }
   }

   /// <summary>
   /// A cmdlet task info whose result converter makes the cmdlet's result from the finished
   /// task.
   /// </summary>
   public class ResultConvertingCmdletTaskInfoImpl : CmdletTaskInfoImpl, ResultConvertingCmdletTaskInfo
   {
      /// <summary>
      /// Makes the result of a successful task; taskInfo may be null.
      /// </summary>
      public delegate object ResultConverter(TaskInterop task, TaskInfo taskInfo);

      private readonly ResultConverter _resultConverter;

      public ResultConvertingCmdletTaskInfoImpl(CmdletTaskName taskName, bool runAsync = false,
         ResultConverter resultConverter = null, bool shouldConsiderOriginalInfoIfDoneImmediately = false)
         : base(taskName, runAsync)
      {
         _resultConverter = resultConverter;
         ShouldConsiderOriginalInfoIfDoneImmediately = shouldConsiderOriginalInfoIfDoneImmediately;
      }

      /// <summary>
      /// Kept as the caller gave it, for the task provider that handles a task finished as soon
      /// as it was created.
      /// </summary>
      public bool ShouldConsiderOriginalInfoIfDoneImmediately { get; private set; }

      public bool ConvertsOnSuccess
      {
         get { return _resultConverter != null; }
      }

      public object ConvertResultOnSuccess(TaskInterop task, TaskInfo taskInfo)
      {
         if (_resultConverter == null)
         {
            throw new InvalidOperationException("This task info has no result converter.");
         }
         return _resultConverter(task, taskInfo);
      }
   }

   /// <summary>
   /// Makes the cmdlet task info for a task the cmdlet started.
   /// </summary>
   public delegate CmdletTaskInfo CmdletTaskInfoProvider(Types.V1.Task task);
}
