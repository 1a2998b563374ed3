/*
 * Builds a read-only snapshot of a server task from a dictionary of property values. The static
 * constructor registers the property paths that Create reads. Create parses those values, adjusts
 * progress and name, converts times to local time, and passes the result to the private
 * constructor. The ExtensionData property fetches a full task view once, on first read, unless
 * LockUpdates has paused fetching. It shares a lock on the instance with LockUpdates and
 * UnlockUpdates.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   using System;
   using System.Collections.Generic;
   using Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using ManagedObjectReference = EvteTo.Vim.ManagedObjectReference;
   using TaskInfoState = EvteTo.Vim.TaskInfoState;

   public class TaskImpl : EvteTo.VimAutomation.ViCore.Impl.V1.VIObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData
   {
      
      /// <summary>
      /// These fields are set once in the constructor, so each instance holds the task as it was
      /// when Create ran and never refreshes.
      /// </summary>
      private readonly DateTime? _finishTime;
      private readonly bool _isCancelable;
      private readonly string _objectId;
      private readonly float _percentComplete;
      private readonly object _result;
      private readonly DateTime _startTime;
      private readonly TaskState _state;
      private readonly string _description;
      private static readonly ManagedClassInfo s_classInfo;
      private object _extensionData;
      /// <summary>
      /// Set after the first successful fetch in ExtensionData, so the server is queried at most
      /// once per instance.
      /// </summary>
      private bool _extensionDataUpdated;
      /// <summary>
      /// While true, ExtensionData returns the cached value instead of fetching.
      /// </summary>
      private bool _lock;
      private CmdletTaskInfo _cmdletTaskInfo;

      public string ServerId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _connectionId;
         }
      }

      public TaskState State
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _state;
         }
      }

      public bool IsCancelable
      {
         get
         {
            return _isCancelable;
         }
      }

      /// <summary>
      /// A finished task (Success or Error) reports 100. Any other state is capped at 99, so a
      /// Running task with a stored 100 reports 99.
      /// </summary>
      public float PercentComplete
      {
         get
         {
            float pc;

            if (State == TaskState.Success || State == TaskState.Error)
            {
               pc = 100;
            }
            else
            {
               pc = Math.Min(_percentComplete, 99);
            }

            return pc;
         }
      }

      public DateTime StartTime
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _startTime;
         }
      }

      public DateTime? FinishTime
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _finishTime;
         }
      }

      public string ObjectId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _objectId;
         }
      }

      public object Result
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _result;
         }
      }
      
      public string Description
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _description;
         }
      }

      public CmdletTaskInfo CmdletTaskInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _cmdletTaskInfo;
         }

         set
         {
            _cmdletTaskInfo = value;
         }
      }

      /// <summary>
      /// Only Create calls this constructor. The base receives the reference, name, the type name
      /// "Task" and the client.
      /// </summary>
      private TaskImpl(string name, TaskState state, bool cancelable, float percentComplete, DateTime startTime, DateTime? finishTime, string objectId, object result, string description, ManagedObjectReference moRef, VimClient client, EvteTo.Vim.Task extensionData) : base(moRef, name, "Task", client)
      {
         _state = state;
         _isCancelable = cancelable;
         _percentComplete = percentComplete;
         _startTime = startTime;
         _finishTime = finishTime;
         _objectId = objectId;
         _description = description;
         _result = result;
         _extensionData = extensionData;
      }

      static TaskImpl()
      {
         // Each path registered below matches a case in Create's switch. All of them use the same
         // version value of -1.
         s_classInfo = new ManagedClassInfo("Task", typeof (TaskImpl), "Task", new Dictionary<string, ApiVersion>());

         s_classInfo.Properties.Add("info.name", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.state", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.progress", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.startTime", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.completeTime", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.entity", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.result", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.cancelable", (ApiVersion) (-1));
         s_classInfo.Properties.Add("info.descriptionId", (ApiVersion)(-1));
      }

      internal static ManagedClassInfo ClassInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return s_classInfo;
         }
      }

      /// <summary>
      /// Keys not in the switch are ignored. A missing key keeps its default: Queued, not
      /// cancelable, progress 0, start DateTime.MinValue and no finish time. A value of the wrong
      /// runtime type makes its cast throw InvalidCastException.
      /// </summary>
      internal static TaskImpl Create(ManagedObjectReference moRef, VimClient client, Dictionary<string, object> props, object extensionData)
      {
         string name = null;
         TaskState state = TaskState.Queued;
         bool cancelable = false;
         float percentComplete = 0;
         var startTime = DateTime.MinValue;
         DateTime? finishTime = null;
         string objectId = null;
         object result = null;
         string description = null;

         foreach (var propertyName in props.Keys)
         {
            var propertyValue = props[propertyName];

            switch (propertyName)
            {
               case "info.name":
                  name = (string)propertyValue;
                  break;
               case "info.state":
                  state = CommonUtil.ConvertEnumNameBased<TaskState>((TaskInfoState)propertyValue);
                  break;
               case "info.progress":
                  // The boxed value must be an int. Unboxing it to any other type throws, and the
                  // int is then widened to float.
                  percentComplete = (int)propertyValue;
                  break;
               case "info.startTime":
                  startTime = (DateTime)propertyValue;
                  break;
               case "info.completeTime":
                  finishTime = (DateTime)propertyValue;
                  break;
               case "info.entity":
                  var moRefValue = (ManagedObjectReference)propertyValue;
                  // For example, Type "VirtualMachine" and Value "vm-42" give
                  // "VirtualMachine-vm-42".
                  objectId = string.Format("{0}-{1}", moRefValue.Type, moRefValue.Value);
                  break;
               case "info.result":
                  result = propertyValue;
                  break;
               case "info.cancelable":
                  cancelable = (bool)propertyValue;
                  break;
               case "info.descriptionId":
                  // Turns the description id into text through the client's static data service.
                  description = client.StaticDataService.GetTaskDescription((string)propertyValue);
                  break;
            }
         }

         // always set progress to 100 for successful tasks
         if (state == TaskState.Success && percentComplete != 100)
         {
            percentComplete = 100;
         }

         // If neither a name nor a description id was supplied, the name stays null.
         if (string.IsNullOrEmpty(name))
         {
            name = description;
         }

         // Both times become local time here. The finish time stays null when the task has no
         // completion time. The extensionData argument is cast to the task view type.
         return new TaskImpl(name, state, cancelable, percentComplete, startTime.ToLocalTime(), finishTime.HasValue ? finishTime.Value.ToLocalTime() : (DateTime?)null,
                             objectId, result, description, moRef, client, (EvteTo.Vim.Task)extensionData);            
      }

      /// <summary>
      /// On the first unlocked read, this replaces the value passed to Create with a freshly
      /// populated view and caches it. While locked, it returns the current value, which may be the
      /// one from Create or null.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            lock (this)
            {
               if (!_extensionDataUpdated && !_lock)
               {
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }

               return _extensionData;
            }
         }
      }

      /// <summary>
      /// Locking on the instance keeps this flag change from overlapping a fetch in ExtensionData.
      /// </summary>
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }

      /// <summary>
      /// Creates a new task view bound to the client's ViNetClient and the task's reference, then
      /// loads its data from the server. The cast assumes the connectivity service is a
      /// ConnectivityServiceImpl.
      /// </summary>
      private object UpdateExtensionData()
      {
         // Get the viewservice
         var viewService = ((ConnectivityServiceImpl) ((VIObjectCoreInterop)this).GetClient().ConnectivityService).ViNetClient;

         // Get the moref for the task.
         var taskMoRef = MoRef;

         // Create a task view.
         var taskView = new EvteTo.Vim.Task(viewService, taskMoRef);
         try
         {
            // Populate the view.
            taskView.UpdateViewData();
         }
         catch (Exception e)
         {
            // Any failure while loading the view is rethrown as the error service's converted
            // exception under this message key.
            throw ((VIObjectCoreInterop)this).GetClient().ErrorService.ConvertRawServerException("Client20_TaskImpl_UpdateExtensionData_ViError", e);
         }
         return taskView;
      }

   }
}
