/*
 * Deletes each given organization network after confirmation and collects one task per deletion.
 * RunAsync is exposed through ShouldRunAsync, which lets the base class choose whether to wait on
 * the returned tasks. The confirmation target is the owning organization's name, and the action
 * message names the network. A CIException for one network goes to the error service and the
 * remaining networks are still processed.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Commands for the Organization network are implemented here.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "OrgNetwork", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveOrgNetwork : CIBaseCmdlet
   {
      #region cmdlet parameters

      /// <summary>
      /// Specifies the target(s) for the Remove operation.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 0)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(OrgNetwork))]
      public OrgNetwork[] OrgNetwork { get; set; }

      /// <summary>
      /// A set of <see cref="CIServer"/> objects that specify which servers to search on.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty()]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      /// <summary>
      /// Runs deletion asynchronously
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      #endregion cmdlet parameters

      /// <summary>
      /// Returns the switch directly, so leaving out -RunAsync yields false.
      /// </summary>
      protected override bool ShouldRunAsync => RunAsync;

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = OrgNetwork.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "OrgNetwork";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var results = new List<TaskInterop>();
         foreach (VIObjectCoreInterop mo in moList)
         {
            // The cast assumes each element is an OrgNetworkInterop; any other type throws
            // InvalidCastException.
            var orgNetwork = (OrgNetworkInterop)mo;
            var actionMessage = string.Format(Resources.Strings.Cloud_RemoveOrgNetwork_DoWork_ActionMessage, orgNetwork.Name);
            // orgNetwork.Org is dereferenced without a check, so the network must carry its owning
            // organization.
            if (this.ShouldProcess(orgNetwork.Org.Name, actionMessage))
            {
               try
               {
                  // Only deletions that return without a CIException contribute a task to the
                  // result.
                  results.Add(client.OrganizationNetworkService.DeleteOrgNetwork(orgNetwork));
               }
               catch (CIException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         // Networks declined at confirmation or failed with a CIException leave no entry, so the
         // list may be shorter than the input.
         return results;
      }
   }
}
