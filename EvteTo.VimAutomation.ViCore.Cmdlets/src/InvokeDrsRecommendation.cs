/*
 * Implements an Invoke-DrsRecommendation cmdlet that applies DRS recommendations passed in or
 * piped to it. GetMoListFromCmdletParameter converts the recommendations to interop objects for
 * the base cmdlet. DoWork then applies each one that passes ShouldProcess through
 * ComputeResourceService, collecting the returned tasks and reporting failures as non-terminating
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;

   [Cmdlet(VerbsLifecycle.Invoke, "DrsRecommendation", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class InvokeDrsRecommendation : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private bool _runAsync;

      /// <summary>
      /// List of Recommendations passed as Object
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Recommendation")]
      public Types.Cluster.DrsRecommendation[] DrsRecommendation { get; set; }

      /// <summary>
      /// Forces cmdlet to perform task in async mode. Defaults to false
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      protected override bool ShouldRunAsync
      {
         get
         {
            // Besides answering the base cmdlet, this value is passed straight to each apply call
            // in DoWork.
            return _runAsync;
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // No affected object types are declared for this cmdlet.
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "DrsRecommendation";
         // The whole parameter array is converted in one call, and its order is kept for the work
         // list.
         moList = EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(DrsRecommendation).ToArray();
         // Unlike Import-VApp, the Server parameter is not marked as name-resolution only here.
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();
         var actionCaption = Resources.Strings.Core_ApplyDrsRecommendation_DoWork_ActionCaption;

         // Each work-list element is cast to DrsRecommendationInterop. The cast happens outside
         // the try block, so an element of another type would throw rather than be reported as
         // non-terminating.
         foreach (DrsRecommendationInterop drsRecommendation in moList)
         {
            var action = string.Format(Resources.Strings.Core_ApplyDrsRecommendation_DoWork_ActionMessage, drsRecommendation.Recommendation);

            // The formatted action text serves as both the verbose description and the
            // confirmation query, under a shared caption.
            if (ShouldProcess(action, action, actionCaption))
            {
               try
               {
                  // The async flag travels with each request, so the service decides whether to
                  // wait for each recommendation.
                  tasks.Add(client.ComputeResourceService.ApplyDrsRecommendation(drsRecommendation, ShouldRunAsync));
               }
               catch (VimException vimEx)
               {
                  // In case of error add non-terminating error.
                  _messageHelper.WriteNonTerminatingError(vimEx);
               }
               catch (Exception ex)
               {
                  // Non-VIM failures are tagged with the client's connection id, and the loop goes
                  // on to the next recommendation.
                  this.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }

         // Holds tasks only for recommendations that were applied without an exception.
         return tasks;
      }
   }
}
