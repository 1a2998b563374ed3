/*
 * Moves one or more hosts into a destination container (a datacenter, folder, cluster or resource
 * pool) as a PowerShell cmdlet. GetMoListFromCmdletParameter supplies the hosts as interop
 * objects, and DoWork receives them as its managed object list. DoWork asks for confirmation for
 * every host before it moves any of them, then issues one move call per confirmed host and
 * collects the returned tasks. If a synchronous move ends in error, its server exception is
 * captured and rethrown wrapped, then reported as a non-terminating error, so the remaining hosts
 * are still moved.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   [Cmdlet(VerbsCommon.Move, "VMHost", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low), OutputType(typeof(VMHost))]
   public class MoveVMHost : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// Holds DefaultVmHostValue.ArrayInstance until the VMHost setter assigns a bound value.
      /// </summary>
      private VMHost[] _hosts = DefaultVmHostValue.ArrayInstance;

      private VIContainer _destination;

      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true), ProviderContext(SearchUp = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _hosts; }
         set { _hosts = value; }
      }

      /// <summary>
      /// ValidateNotNullOrEmpty rejects a null destination at binding, so the validation and DoWork
      /// code can dereference _destination without a null check.
      /// </summary>
      [Parameter(Position = 1), Alias("Location"), ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datacenter), typeof(Folder), typeof(Cluster), typeof(ResourcePool), Critical = true)]
      public VIContainer Destination
      {
         get { return _destination; }
         set { _destination = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      protected override bool ShouldRunAsync { get { return RunAsync; } }

      /// <summary>
      /// The helper's result is discarded and this method always returns true, so the destination
      /// check can only stop processing by throwing.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Perform parameter validations using one of the shared validation methods
         var containerInterop = _destination.ConvertToVersion<VIContainerInterop>();
         SharedParameterHelper.TryValidateVmHostParentContainer(containerInterop);

         return true;
      }

      #endregion

      #region Overrides

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out String parameterName,
         out Boolean isServerParameterObnOnly)
      {
         // Every host is converted to VMHostInterop, and parameterName reports that the list came
         // from the VMHost parameter.
         moList = (_hosts.ConvertToVersion<VMHostInterop>()).ToArray();
         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var taskList = new List<TaskInterop>();

         // Confirmations are gathered in a separate first pass so that all prompts come before the
         // first move starts, and a declined host is simply left out.
         var confirmedObjects = new List<VMHostInterop>();

         foreach (VMHostInterop hostInterop in moList)
         {
            // For a host named esx01 and a destination named Prod, the resource format string is
            // filled with those two names in that order.
            var confirmationMessage = string.Format(
               ResourceHelper.ResourceService.GetString(
                  "Core_MoveVMHost_DoWork_ActionMessage"),
               hostInterop.Name,
               Destination.Name);

            // Under -WhatIf ShouldProcess returns false, so no host is added and nothing moves;
            // under -Confirm the user is asked once per host.
            if (ShouldProcess(
               confirmationMessage,
               confirmationMessage,
               ResourceHelper.ResourceService.GetString(
                  "Core_MoveVMHost_DoWork_ActionCaption")))
            {
               confirmedObjects.Add(hostInterop);
            }
         }

         foreach (VMHostInterop host in confirmedObjects)
         {
            try
            {
               // The conversion sits inside the try, so a failure here is reported for this host
               // alone and the loop goes on with the next one.
               var containerInterop = Destination.ConvertToVersion<VIContainerInterop>();
               TaskInterop task = client.ComputeResourceService.MoveVMHost(containerInterop, host, ShouldRunAsync);

               // A null task is skipped and is not added to the result.
               if (task == null)
               {
                  continue;
               }

               // Only synchronous calls are checked; with RunAsync a failed task is returned as-is
               // for the caller to inspect.
               if (task.State == TaskState.Error && !ShouldRunAsync)
               {
                  Exception serverEx = null;
                  // Capture the original error and wrap it into a general exception.
                  using (new ErrorCallbackScope(new CustomErrorCallback(
                     delegate(VimException ex)
                     {
                        serverEx = ex;
                        return true;
                     })))
                  {
                     // Waiting inside the callback scope lets the delegate store the server's
                     // exception in serverEx; if the delegate is never called, serverEx stays null
                     // when it is wrapped.
                     client.TaskService.WaitForTask(task, ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
                  }

                  // Both catch blocks below catch this throw, so the failed task is never added to
                  // taskList and the loop continues with the next host.
                  throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateServerWrapperException(
                     "Core_MoveVMHost_DoWork_ErrorMessage",
                     ErrorCategory.NotSpecified,
                     host,
                     serverEx,
                     typeof(VimException),
                     ResourceHelper.ResourceService,
                     host.GetClient().ConnectionId,
                     new object[]
                     {
                        host.Name,
                     });

               }
               taskList.Add(task);

            }
            catch (VimException e)
            {
               // VimException is written through the instance message helper, while any other
               // exception goes through the static helper together with the client's connection
               // id.
               _messageHelper.WriteNonTerminatingError(e);
            }
            catch (Exception exceptionOuter)
            {
               MessageHelper.WriteNonTerminatingError(
                  exceptionOuter,
                  client.ConnectionId);
            }
         }

         // Holds only tasks that were not null and did not fail synchronously, in the order the
         // hosts were confirmed.
         return taskList;
      }


      #endregion
   }
}
