using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Provides methods for removing vCloud vApp templates.
   /// </summary>
   [Cmdlet("Remove", "CIVAppTemplate", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true), OutputType(typeof(void))]
   public class RemoveCIVAppTemplate : CIBaseCmdlet
   {
      #region cmdlet parameters

      /// <summary>
      /// Specifies the target(s) for the Remove operation.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(CIVAppTemplate))]
      [ViParameter(Mandatory = true)]
      public CIVAppTemplate[] VAppTemplate { get; set; }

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
         moList = VAppTemplate.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "VAppTemplate";
         // The Server parameter is only used to resolve template values given by name.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var retVal = new List<TaskInterop>();

         string operation = Resources.Strings.Core_RemoveVAppTemplate_Action;
         foreach (CIVAppTemplate vAppTemplate in moList)
         {
            // There is no try/catch here, unlike the vApp removal, so an exception from one
            // template stops the rest of the batch.
            if (ShouldProcess(vAppTemplate.Name, operation))
               retVal.Add(client.VAppTemplateService.RemoveVAppTemplate(vAppTemplate));
         }
         return retVal;
      }
   }
}
