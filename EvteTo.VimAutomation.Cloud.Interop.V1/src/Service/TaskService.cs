using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// Looks up a task already known by its id.
   /// </summary>
   public interface TaskService
   {
	   /// <summary>
		/// Gets the task with the specified <paramref name="id"/>.
		/// </summary>
		/// <param name="id">The id of the task.</param>
		/// <returns>A task object.</returns>
		TaskInterop GetTaskById(string id);
	}
}
