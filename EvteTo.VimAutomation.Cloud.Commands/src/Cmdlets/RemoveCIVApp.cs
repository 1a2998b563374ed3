using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Provides VApp-related operations.
   /// </summary>
   [Cmdlet("Remove", "CIVApp", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true), OutputType(typeof(void))]
   public class RemoveCIVapp : CIBaseCmdlet
   {
      #region cmdlet parameters

      /// <summary>
      /// Specifies the target(s) for the Remove operation.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(CIVApp))]
      [ViParameter(Mandatory = true)]
      public CIVApp[] VApp { get; set; }

      /// <summary>
      /// This switch sets the way the cmdlet will wait for the task completion. The default behaviour is to return
      /// only when the task state is end state.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      /// <summary>
      /// A set of <see cref="CIServer"/> objects that specify which servers to search on.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      #endregion cmdlet parameters

      protected override Boolean ShouldRunAsync
      {
         get { return RunAsync; }
      }
      
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out String parameterName,
         out Boolean isServerParameterObnOnly)
      {
         moList = VApp.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "VApp";
         // The Server parameter is only used to resolve VApp values given by name.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var retVal = new List<TaskInterop>();
         var operation = Resources.Strings.Core_RemoveVApp_Action;
         // The foreach cast assumes every item in moList is a CIVApp and throws otherwise.
         foreach (CIVApp vApp in moList)
         {
            if (ShouldProcess(vApp.Name, operation))
            {
               // A failing removal is written as a non-terminating error so the other vApps are
               // still processed. Errors that are not VimException are reported with the
               // connection id.
               try
               {
                  var task = client.VAppService.RemoveVApp(vApp);
                  // The returned tasks are awaited unless RunAsync is set, as ShouldRunAsync
                  // shows.
                  retVal.Add(task);
               }
               catch (VimException viException)
               {
                  MessageHelper.WriteNonTerminatingError(viException);
               }
               catch (Exception exception)
               {
                  MessageHelper.WriteNonTerminatingError(exception, client.ConnectionId);
               }
            }
         }
         return retVal;
      }
   }
}
