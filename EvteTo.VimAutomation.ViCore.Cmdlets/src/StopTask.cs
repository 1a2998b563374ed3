/*
 * Cancels running tasks passed to Stop-Task, asking for confirmation on each one.
 * GetMoListFromCmdletParameter turns the Task array into core interop objects, and DoWork walks
 * that list. Each task that reports IsCancelable is cancelled through the shared core task
 * service. A task that cannot be cancelled, or a cancel call that throws, becomes a
 * non-terminating error, and the loop goes on to the next task. Nothing is returned as tasks to
 * wait on.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Management.Automation;
   using Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Util10;
 
   /// <summary>
   /// This cmdlet stops a task if it's running.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "Task",
           ConfirmImpact = ConfirmImpact.High,
           SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class StopTask
       : BaseCmdlet
   {
       #region Parameters

       /// <summary>
       /// Confirmation label for a task, with the id in parentheses after the name: a task named
       /// Backup with id 42 shows as "Backup (42)".
       /// </summary>
       private const string NAME_FORMAT = "{0} ({1})";

       private Task[] _tasks;
       /// <summary>
       /// ValidateNotNullOrEmpty makes PowerShell reject a null or empty array before any task is
       /// handled.
       /// </summary>
       [Parameter(Position = 0,
                  Mandatory = true,
                  ValueFromPipeline = true)]
       [ValidateNotNullOrEmpty]
       public Task[] Task
       {
           get { return _tasks; }
           set { _tasks = value; }
       }

       #endregion

       #region Protected's

       protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
       {
           // The tasks keep the general core interop type here, and the foreach in DoWork casts
           // each element to TaskInterop.
           moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_tasks);

           parameterName = "Task";
           // Set to false here, while the VMHost cmdlets in this document set it to true.
           isServerParameterObnOnly = false;
       }

       /// <summary>
       /// Returns an empty list instead of looking up default connections, so this cmdlet adds no
       /// default server connections of its own.
       /// </summary>
       protected override List<VIConnection> TryGetDefaultConnectionList()
       {
           return new List<VIConnection>();
       }

       protected override List<TaskInterop> DoWork(VIConnection client, List<VIObjectCoreInterop> moList)
       {
           string actionMessage = ResourceHelper.ResourceService.GetString(ResourceHelper.Strings.Core_StopTask_DoWork_ActionMessage);

           foreach (TaskInterop task in moList)
           {
               if (ShouldProcess(string.Format(NAME_FORMAT, task.Name, task.Id), actionMessage))
               {
                   try
                   {
                       // A non-cancelable task is turned into a client-side VimException with
                       // category InvalidArgument and the task's Uid. The first catch below
                       // handles it, so it is reported and the loop continues.
                       if (!task.IsCancelable)
                       {
                           throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                               ResourceHelper.Strings.Core_StopTask_DoWork_NonCancellableTask, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, task,
                               null, typeof(VimException), ResourceHelper.ResourceService, null, task.Uid);
                       }

                       CoreServiceFactory.CoreService.TaskService.CancelTask(task);
                   }
                   catch (VimException e)
                   {
                       _messageHelper.WriteNonTerminatingError(e);
                   }
                   catch (Exception e)
                   {
                       // Any exception other than VimException is reported against the Uid of the
                       // client connection being processed.
                       MessageHelper.WriteNonTerminatingError(e, client.Uid);
                   }
               }
           }

           // Returns null rather than a list, so no task objects are handed back from this cmdlet.
           return null;
       }

       protected override bool DisplayObsoleteWarnings
       {
           get
           {
               return SettingsManager.DisplayObsoleteWarnings;
           }
       }

       #endregion
   }
}
