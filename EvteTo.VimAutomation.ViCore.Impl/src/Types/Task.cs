using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// An interface representing a vCenter task.
   /// </summary>
   public interface Task : VIObject
   {
      /// <summary>
      /// The id of the Server this Task belongs to.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// The task's state
      /// </summary>
      TaskState State { get; }

      /// <summary>
      /// can the task be canceled?
      /// </summary>
      bool IsCancelable { get; }

      /// <summary>
      /// the task's status, e.g. "80% downloaded"
      /// </summary>
      float PercentComplete { get; }

      /// <summary>
      /// the starting time of the task
      /// </summary>
      DateTime StartTime { get; }

      /// <summary>
      /// The task's ending time, if it has completed or failed
      /// </summary>
      DateTime? FinishTime { get; }

      /// <summary>
      /// Reference to the VIObject the task is performed upon.
      /// </summary>
      string ObjectId { get; }

      /// <summary>
      /// The contents of the task's answer, if it has one.
      /// </summary>
      object Result { get; }

      /// <summary>
      /// Description of the task.
      /// </summary>
      string Description { get; }
   }
}
