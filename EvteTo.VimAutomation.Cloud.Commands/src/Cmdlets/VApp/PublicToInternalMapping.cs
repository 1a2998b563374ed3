using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   /// <summary>
   /// <para type="synopsis">
   /// The Start-CIVApp cmdlet starts vApps. When a vApp is started, the virtual machines follow the custom startup order.
   /// </para>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Start, "CIVApp",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(CIVApp))]
   public class StartCIVApp : VAppOperationBaseCmdlet
   {
      protected override VAppOperation GetOperation(CIClient client) => client.VAppService.StartVapp;
   }

   /// <summary>
   /// <para type="synopsis">
   /// The `Stop-CIVApp` cmdlet stops a set of vApps by powering off all VMs in the vApp that are running and deploying the vApp.
   /// This is a hard power off. To gracefully shutdown VMs in guest operating systems,
   /// use the `Stop-CIVAppGuest` cmdlet.
   /// </para>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "CIVApp",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVApp))]
   public class StopCIVApp : VAppOperationBaseCmdlet
   {
      protected override VAppOperation GetOperation(CIClient client) => client.VAppService.StopVapp;
   }

   /// <summary>
   /// <para type="synopsis">
   /// The Stop-CIVAppGuest cmdlet stops the guest operating systems of vApps.
   /// </para>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "CIVAppGuest",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVApp))]
   public class StopCIVAppGuest : VAppOperationBaseCmdlet
   {
      protected override VAppOperation GetOperation(CIClient client) => client.VAppService.StopVappGuest;
   }

   /// <summary>
   /// <para type="synopsis">
   /// The Suspend-CIVApp cmdlet suspends vApps that are in the started state.
   /// </para>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Suspend, "CIVApp",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVApp))]
   public class SuspendCIVApp : VAppOperationBaseCmdlet
   {
      protected override VAppOperation GetOperation(CIClient client) => client.VAppService.SuspendVapp;
   }

   #region abstract base cmdlet

   /// <summary>
   /// Shared base for the vApp power cmdlets. A derived class supplies the service call through
   /// GetOperation. This base handles the confirmation prompt, the per-vApp error handling and the
   /// choice between running synchronously or asynchronously.
   /// </summary>
   public abstract class VAppOperationBaseCmdlet : CIBaseCmdlet
   {
      #region Input

      /// <summary>
      /// <para type="description">
      /// The Cloud Director vApp(s) on which this cmdlet is supposed to operate.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIVApp))]
      public CIVApp[] VApp { get; set; }

      private SwitchParameter _runAsync = false;
      /// <summary>
      /// <para type="description">
      /// Run the cmdlet asynchronously.
      /// The cmdlet will return immediately, outputting Task objects that can be monitored using
      /// the `Get-Task` cmdlet.
      /// </para>
      /// <para type="description">
      /// Without the `RunAsync` switch, the cmdlet will wait for each task to complete,
      /// displaying a progress bar to track its progress.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the Cloud Director servers for which this cmdlet is supposed to process.
      /// If the value of this parameter is set to `null` then the cmdlet will process the default CI server(s).
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      #endregion

      #region Output

      /// <summary>
      /// Performs one operation on a single vApp. It may return null, and in that case no task is
      /// reported for that vApp.
      /// </summary>
      public delegate TaskInterop VAppOperation(CIVAppInterop vapp);

      protected abstract VAppOperation GetOperation(CIClient client);

      protected override bool ShouldRunAsync
      {
         // The -RunAsync switch decides whether the tasks are returned at once or waited for with
         // a progress bar.
         get { return _runAsync; }
      }

      #endregion

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VApp";
         // The public vApp objects are converted to interop objects here. DoWork then downcasts
         // them back to CIVAppInterop, so every item in the list must be a vApp.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp).ToArray();
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var result = new List<TaskInterop>();
         foreach (CIVAppInterop vAppInterop in CommonUtil.DowncastList<VIObjectCoreInterop, CIVAppInterop>(moList))
         {
            try
            {
               // The action text comes from the invoked cmdlet name, with each hyphen replaced by
               // a space. For example, "Stop-CIVAppGuest" becomes "Stop CIVAppGuest". One class
               // therefore serves all four verbs.
               if (ShouldProcess(vAppInterop.Name, MyInvocation.MyCommand.Name.Replace("-", " ")))
               {
                  // The operation is looked up from the client separately for each vApp, and it
                  // runs only after confirmation.
                  TaskInterop task = GetOperation(client)(vAppInterop);
                  if (task != null)
                  {
                     result.Add(task);
                  }
               }
            }
            catch (CIException exc)
            {
               // A failure on one vApp is written as a non-terminating error, so the remaining
               // vApps in the list are still processed.
               MessageHelper.WriteNonTerminatingError(exc);
            }
            catch (Exception exc)
            {
               MessageHelper.WriteNonTerminatingError(exc, client.ConnectionId);
            }
         }
         return result;
      }
   }

   #endregion
}
