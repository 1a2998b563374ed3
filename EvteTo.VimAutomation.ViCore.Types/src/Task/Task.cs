namespace EvteTo.VimAutomation.ViCore.Types.V1.Task
{
   /// <summary>
   /// Represents a task on a VI server.
   /// </summary>
   public interface Task : EvteTo.VimAutomation.Sdk.Types.V1.Task
   {
      /// <summary>
      /// Gets the id of the server the task belongs to.
      /// </summary>
      string ServerId { get; }
   }
}
