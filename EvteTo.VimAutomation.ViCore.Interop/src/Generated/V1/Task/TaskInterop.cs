/*
 * Joins the ViCore task view with the Sdk task interop and adds a settable CmdletTaskInfo
 * property.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Task
{
   public partial interface TaskInterop : VIObjectCoreInterop, VIObjectInterop, global::EvteTo.VimAutomation.ViCore.Types.V1.Task.Task, global::EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop
   {
      CmdletTaskInfo CmdletTaskInfo { get; set; }
   }
}
