/*
 * Implements Remove-CIVAppNetwork, which deletes the vApp networks passed in by argument or from
 * the pipeline. GetMoListFromCmdletParameter turns the networks into the object list. DoWork then
 * asks for confirmation for each network separately, as ConfirmImpact is High. It sends every
 * accepted network to the service in one DeleteVAppNetwork call and returns the resulting tasks to
 * the base class, although the cmdlet declares no output.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   [Cmdlet(VerbsCommon.Remove, "CIVAppNetwork", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveCiVAppNetwork : CIBaseCmdlet
   {
      [Parameter(Mandatory = true, Position = 1, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformationAttribute(typeof(CIVAppNetwork))]
      [ValidateNotNullOrEmpty]
      public CIVAppNetwork[] VAppNetwork { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, 
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // The whole array is converted at once, so one record can carry several networks.
         moList = VAppNetwork.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "CIVAppNetwork";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // The base class hands over generic objects; they are downcast here to the network
         // interop type the delete service takes.
         List<CIVAppNetworkInterop> moListInternal =
            CommonUtil.DowncastList<VIObjectCoreInterop, CIVAppNetworkInterop>(
               CommonUtil.NullToDefault(moList));

         List<CIVAppNetworkInterop> networksToRemove = new List<CIVAppNetworkInterop>();
         foreach (CIVAppNetworkInterop vAppNetwork in moListInternal)
         {

            // Each network gets its own confirmation prompt, so declining one still leaves the
            // others queued for removal.
            if (ShouldProcess(
               string.Format(Strings.Cloud_CiVAppNetwork_OperationTarget, vAppNetwork.Name),
               Strings.Cloud_RemoveCiVAppNetwork_ActionMessage))
            {
               networksToRemove.Add(vAppNetwork);
            }
         }

         // DeleteVAppNetwork is called even when every prompt was declined, with an empty list in
         // that case. Its cloud task results are upcast to the generic task type the base class
         // works with.
         return CommonUtil.UpcastList<CITaskInterop, TaskInterop>(new List<CITaskInterop>(
             client.VAppNetworkService.DeleteVAppNetwork(networksToRemove)));
      }
   }
}
