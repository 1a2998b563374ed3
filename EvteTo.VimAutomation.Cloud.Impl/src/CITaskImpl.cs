using System;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>
   /// Base implementation class for all Cloud task types.
   /// </summary>
   internal class CITaskImpl : CIObjectImpl, CITaskInterop
   {
      /// <summary>
      /// Task whose full state may be fetched from the server on first access to a lazy property.
      /// </summary>
      private TaskState _state;
      private bool _isCancelable;
      private float _percentComplete;
      private DateTime _startTime;
      private DateTime? _finishTime;
      private object _result;

      // Data Fetched from the server 
      private Task _extensionData;

      public CITaskImpl(string id, string name, String description, String href,
          CIClient client, TaskState state, bool isCancelable, float percentComplete,
          DateTime startTime, DateTime? finishTime, object result, Task extensionData)
         : base(id, name, description, "CITask",
            href, "application/vnd.evteto.vcloud.task+xml", client)
     {
         _state = state;
         _isCancelable = isCancelable;
         _percentComplete = percentComplete;
         _startTime = startTime;
         _finishTime = finishTime;
         _result = result;
         _extensionData = extensionData;
         // Everything was supplied, so no server call will be made.
         IsInitialized = true;
      }

      /// <summary>
      /// Constructor for non-initialized task objects.
      /// </summary>
      /// <param name="id">Task ID.</param>
      /// <param name="name">Task name. Usually the operation name which generated it.</param>
      /// <param name="client">CIClient instance.</param>
      /// <param name="state">State of the task.</param>
      /// <param name="startDate">Start time of the task.</param>
      /// <param name="endDate">Finish time of the task.</param>
      public CITaskImpl(string id, string name, CIClientImpl client, TaskState state, DateTime startDate, DateTime endDate)
          : base(id, name, null, "CITask", null, "application/vnd.evteto.vcloud.task+xml", client)
      {
         // Only id, name, state and times are known; the rest is fetched by Initialize.
         _state = state;
         _startTime = startDate;
         _finishTime = endDate;
         IsInitialized = false;
      }

      /// <summary>
      /// Constructor for a task fully described by its server view. The name is the operation
      /// name; the task can be cancelled while it has a "task:cancel" link; the result is the
      /// owner of the task (the object it works on), converted later by the task provider.
      /// </summary>
      /// <param name="view">The task view read from the server.</param>
      /// <param name="client">CIClient instance.</param>
      public CITaskImpl(Task view, CIClientImpl client)
         : this(view.Id,
            view.OperationName,
            view.Description,
            view.Href,
            client,
            EnumConvertionUtil.ConvertToTaskStatus(view.Status),
            view.Link != null && LinkUtil.GetLinkByRelation(view.Link, "task:cancel") != null,
            view.Progress ?? 0,
            view.StartTime ?? DateTime.Now,
            view.EndTime,
            view.Owner,
            view)
      {
      }

      #region properties

      public CmdletTaskInfo CmdletTaskInfo { get; set; }

      public override string Href
      {
         get
         {
            this.Initialize();
            return base.Href;
         }
         internal set
         {
            base.Href = value;
         }
      }

      #region methods

      protected override void Initialize()
      {
         if (IsInitialized)
         {
            return;
         }

         // One server round trip; the result must itself be initialized or Initialize(CITaskImpl)
         // throws.
         var tempTask = CiTaskServiceProviderImpl.GetFullyInitializedTaskNoCmdletTaskInfo(this.Id, base.CIClient);
         Initialize(tempTask);
         // Set only after a successful copy, so a failed fetch is retried on the next access.
         IsInitialized = true;
      }

      protected void Initialize(CITaskImpl initializedTask)
      {
         if (!initializedTask.IsInitialized)
         {
            throw new UnexpectedErrorException(new InvalidOperationException("A fully initalized task was expected."));
         }

         base.Initialize(initializedTask);
         CopyData(initializedTask);
      }

      private void CopyData(CITaskImpl initializedTask)
      {
         // State and times are overwritten with server values, so State can change after any lazy
         // getter runs.
         _state = initializedTask._state;
         _startTime = initializedTask._startTime;
         _result = initializedTask._result;
         _percentComplete = initializedTask._percentComplete;
         _isCancelable = initializedTask._isCancelable;
         _finishTime = initializedTask._finishTime;
         _extensionData = initializedTask._extensionData;
      }

      #endregion methods

      /// <summary>
      /// Does not initialize: it returns the value given at construction until another getter
      /// triggers a fetch.
      /// </summary>
      public TaskState State
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _state; }
      }

      public bool IsCancelable
      {
         get{
            this.Initialize();
            return _isCancelable;
         }
      }

      public float PercentComplete
      {
         get
         {
            // Finished tasks report 100 without a server call, whatever the stored percentage.
            if (this.State == TaskState.Success || this.State == TaskState.Error)
            {
               return 100;
            }
            this.Initialize();
            // Unfinished tasks are capped at 99, e.g. a stored 100 on a running task reads as 99.
            return Math.Min(_percentComplete, 99);
         }
      }

      public DateTime StartTime
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _startTime; }
      }

      public DateTime? FinishTime
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _finishTime; }
      }

      /// <summary>
      /// Id of object to which this task applies
      /// </summary>
      /// <value>The id of the object to which this task applies</value>
      public string ObjectId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return null; }
      }

      public object Result
      {
         get
         {
            this.Initialize();
            return _result;
         }
      }
      /// <summary>
      /// Gets the extension data. This should be of type <see cref="Task"/>
      /// </summary>
      public object ExtensionData
      {
         get
         {
            this.Initialize();
            return _extensionData;
         }
      }

      internal Task ViewData
      {
         get
         {
            this.Initialize();
            return _extensionData;
         }
      }

      #endregion properties

   }
}
