/*
 * Merges the cloud task type with the SDK task and cloud object interop contracts, and adds a
 * settable CmdletTaskInfo.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
	public interface CITaskInterop : CITask, TaskInterop, CIObjectInterop
	{
		CmdletTaskInfo CmdletTaskInfo { get; set; }
	}
}
