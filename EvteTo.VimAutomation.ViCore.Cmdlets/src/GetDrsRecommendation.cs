/*
 * Defines the Get-DrsRecommendation cmdlet, which takes clusters, an optional Refresh switch,
 * optional priorities and servers. It checks the priorities and hands each connection's clusters
 * to a GetDrsRecommendationWorker, which produces the output. DoWork here only throws; the work
 * goes through CreateWorker, and WriteOutput passes objects to the pipeline. The worker is built
 * from the current Priority property, so it receives the filtered values left by validation.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "DrsRecommendation", SupportsShouldProcess = false,
       ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(Types.V1.Cluster.DrsRecommendation))]
   public class GetDrsRecommendation : BaseCmdlet, ParallelConnectionExecutor
   {
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.Cluster))]
      public Types.V1.Inventory.Cluster[] Cluster { get; set; }

      [Parameter]
      public SwitchParameter Refresh { get; set; }

      [Parameter]
      public Int32[] Priority { get; set; }

      /// <summary>
      /// Hides the base Server parameter; ConnectionListFromParameter derives the connections from
      /// this array.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public new VIServer[] Server
      { get; set; }

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Cluster";

         // The Cluster values become the object list, reported under the parameter name Cluster;
         // if the conversion yields null, moList is null too.
         List<VIObjectCoreInterop> clusters =
            MoHelper.ConvertToVersion<VIObjectCoreInterop>(Cluster);

         moList = clusters?.ToArray();

         isServerParameterObnOnly = true;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // A null or empty Priority skips validation, and the method returns true.
         if (Priority != null && Priority.Length != 0)
         {
            List<int> validPriority = new List<int>();

            List<int> invalidPriority = new List<int>();

            foreach (int priorityVal in Priority)
            {
               // Only 1 to 5 are kept, each value once. Example: Priority = {3, 7, 3, 0} gives
               // valid {3} and invalid {7, 0}.
               if (priorityVal >= 1 && priorityVal <= 5)
               {
                  if (!validPriority.Contains(priorityVal))
                  {
                     validPriority.Add(priorityVal);
                  }

                  continue;
               }

               if (!invalidPriority.Contains(priorityVal))
               {
                  invalidPriority.Add(priorityVal);
               }
            }

            if (invalidPriority.Count > 0)
            {
               // One bad value picks the singular message and more pick the list message; for {7,
               // 0} the text argument is "7, 0". This error does not stop the cmdlet.
               string message = invalidPriority.Count == 1
                  ? "Core_GetDrsRecommendation_TryValidateParameterList_InvalidPriority"
                  : "Core_GetDrsRecommendation_TryValidateParameterList_InvalidPriorityList";

               List<string> priorityErrorList = new List<string>();

               foreach (int invalidPriorityVal in invalidPriority)
               {
                  priorityErrorList.Add($"{invalidPriorityVal}");
               }

               this._messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                  message, ErrorCategory.InvalidArgument, invalidPriority, null, typeof(VimException),
                  ResourceHelper.ResourceService, null,
                  string.Join(", ", priorityErrorList.ToArray())));
            }

            if (validPriority.Count > 0)
            {
               // The deduplicated valid values replace the parameter, so the worker sees {3} in
               // the example above.
               Priority = validPriority.ToArray();
            }
            else
            {
               // Every given value was out of range, for example {9}. After the non-terminating
               // error above, this stops the cmdlet with a terminating error.
               throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(ExceptionHelper.CreateClientSideException(
                  "Core_GetDrsRecommendation_TryValidateParameterList_NoValidPrioritySpecified",
                  ErrorCategory.InvalidArgument, null, null, typeof(VimException),
                  ResourceHelper.ResourceService, null));
            }
         }

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetDrsRecommendationWorker class");
      }

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
         List<VIObjectCoreInterop> moList)
      {
        // Refresh and the current Priority are passed to the worker. The list is downcast to the
        // ViCore interop type the worker expects.
        return new GetDrsRecommendationWorker(outputSink, connectionId,
            CommonUtil.DowncastList<VIObjectCoreInterop, Interop.V1.VIObjectCoreInterop>(moList), Refresh, Priority);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
   }
}
