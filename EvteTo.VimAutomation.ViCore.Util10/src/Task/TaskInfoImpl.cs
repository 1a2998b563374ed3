using System;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Util10.Task
{
   /// <summary>
   /// The server's task info (<see cref="EvteTo.Vim.TaskInfo"/>) seen as the <see cref="TaskInfo"/>
   /// that the task result converters read. References become string ids; the server's states
   /// map onto <see cref="TaskState"/>.
   /// </summary>
   public class TaskInfoImpl : TaskInfo
   {
      private readonly EvteTo.Vim.TaskInfo _info;

      public TaskInfoImpl(EvteTo.Vim.TaskInfo info)
      {
         if (info == null)
         {
            throw new ArgumentNullException("info");
         }
         _info = info;
      }

      /// <summary>
      /// The server's task info this object reads from.
      /// </summary>
      public EvteTo.Vim.TaskInfo ExtensionData
      {
         get { return _info; }
      }

      public bool Cancelable { get { return _info.Cancelable; } }
      public bool Cancelled { get { return _info.Cancelled; } }
      public DateTime? CompleteTime { get { return _info.CompleteTime; } }
      public string DescriptionId { get { return _info.DescriptionId; } }
      public string Entity { get { return _info.Entity == null ? null : _info.Entity.ConvertToStringId(); } }
      public string EntityName { get { return _info.EntityName; } }
      public object Error { get { return _info.Error; } }
      public int EventChainId { get { return _info.EventChainId; } }
      public string Key { get { return _info.Key; } }

      public string[] Locked
      {
         get { return _info.Locked == null ? null : _info.Locked.Select(moRef => moRef.ConvertToStringId()).ToArray(); }
      }

      public string Name { get { return _info.Name; } }
      public int? Progress { get { return _info.Progress; } }
      public DateTime QueueTime { get { return _info.QueueTime; } }
      // The reason object of the server is not read by the client.
      public object Reason { get { return null; } }
      public object Result { get { return _info.Result; } }
      public DateTime? StartTime { get { return _info.StartTime; } }

      public TaskState State
      {
         get
         {
            switch (_info.State)
            {
               case EvteTo.Vim.TaskInfoState.queued:
                  return TaskState.Queued;
               case EvteTo.Vim.TaskInfoState.running:
                  return TaskState.Running;
               case EvteTo.Vim.TaskInfoState.success:
                  return TaskState.Success;
               case EvteTo.Vim.TaskInfoState.error:
                  return TaskState.Error;
               default:
                  return TaskState.Unknown;
            }
         }
      }

      public string Task { get { return _info.Task == null ? null : _info.Task.ConvertToStringId(); } }
   }
}
