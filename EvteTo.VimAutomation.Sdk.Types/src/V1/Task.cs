using System;

namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// A task, as the cmdlets show it.
   /// </summary>
   public interface Task : VIObject
   {
      string Description { get; }

      TaskState State { get; }

      bool IsCancelable { get; }

      /// <summary>
      /// Progress in percent, 0 to 100.
      /// </summary>
      float PercentComplete { get; }

      DateTime StartTime { get; }

      /// <summary>
      /// Null while the task runs.
      /// </summary>
      DateTime? FinishTime { get; }

      /// <summary>
      /// Id of the object the task works on, if any.
      /// </summary>
      string ObjectId { get; }

      /// <summary>
      /// The task's result once it has finished successfully.
      /// </summary>
      object Result { get; }
   }
}
