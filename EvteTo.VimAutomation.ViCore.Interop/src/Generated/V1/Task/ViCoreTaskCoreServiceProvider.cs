using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Task
{
   public partial interface ViCoreTaskCoreServiceProvider : TaskCoreServiceProvider
   {
   }
}
