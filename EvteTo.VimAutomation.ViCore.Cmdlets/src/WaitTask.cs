using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Waits for tasks to finish.</para>
   /// <para type="description">The Wait-Task cmdlet pauses the execution of the current command and waits for the execution of the specified task objects to finish. This cmdlet waits for all of the tasks to finish before it returns objects that represent the tasks.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-Task -Status "Running" | Wait-Task</code>
   ///   <para>All currently running tasks will be returned.</para>
   /// </example>
   [Cmdlet(VerbsLifecycle.Wait, "Task")]
   [OutputType(typeof(object))]
   public class WaitTask : EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Fields and Parameters

      private Sdk.Types.V1.Task[] _tasks;

      /// <summary>
      /// <para type="description">Specifies an array of tasks.</para>
      /// </summary>
      [Parameter( Mandatory = true, Position = 0,
         ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public Sdk.Types.V1.Task[] Task
      {
         get { return _tasks; }
         set { _tasks = value; }
      }

      #endregion

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Tasks run on their own connections, so they are passed on as they are, with no server
         // lookup.
         var result = MoHelper.ConvertToVersion<TaskInterop>(_tasks);
         moList = result.ToArray();
         parameterName = "Task";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// An empty default list keeps the default servers from being added as targets; only the
      /// given tasks decide the connections.
      /// </summary>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         return new List<VIConnection>();
      }

      protected override List<TaskInterop> DoWork(
         VIConnection connection,
         List<VIObjectCoreInterop> moList)
      {
         var taskSessions = new List<EvteTo.VimAutomation.Sdk.Types.V1.Task>();
         // Every object in moList is taken to be a Task; the base class is expected to perform the
         // waiting on the returned list.
         foreach (Sdk.Types.V1.Task task in moList)
         {
            taskSessions.Add(task);
         }
         return MoHelper.ConvertToVersion<TaskInterop>(taskSessions);
      }

      /// <summary>
      /// Follows the shared setting, so the warning display matches the other core cmdlets.
      /// </summary>
      protected override bool DisplayObsoleteWarnings
      {
         get { return EvteTo.VimAutomation.ViCore.Util10.SettingsManager.DisplayObsoleteWarnings; }
      }
   }
}
