namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Provides callback to be executed when task progress is updated.
   /// </summary>
   /// <param name="progress">The new progress percentage.</param>
   public delegate void TaskProgressCallback(int progress);
}
