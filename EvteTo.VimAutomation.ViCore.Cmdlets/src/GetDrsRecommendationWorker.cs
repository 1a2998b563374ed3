/*
 * Fetches DRS recommendations for each cluster of one connection and writes them out, passing on
 * the priority filter and the refresh flag taken from the cmdlet.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public class GetDrsRecommendationWorker : Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private members

      private readonly System.Management.Automation.SwitchParameter _refresh;

      private readonly int[] _priority;
      #endregion


      #region Constructors

      public GetDrsRecommendationWorker(ThreadSafeList outputSink, string connectionId,
         List<VIObjectCoreInterop> moList,
         System.Management.Automation.SwitchParameter refresh,
         int[] priority)
         : base(outputSink, connectionId, moList)
      {
         _refresh = refresh;

         _priority = priority;
      }

      #endregion

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A null or empty object list means every cluster the inventory service returns is
         // queried.
         var clusterList =
             moList != null && moList.Count > 0
              ? CommonUtil.DowncastList<VIObjectCoreInterop, ClusterInterop>(moList)
             : Client.InventoryService.GetCluster();

         foreach (var cluster in clusterList)
         {
            try
            {
               // Each cluster's own client is used. A null priority array is passed on as null,
               // and any other array is copied into a new list.
               List<DrsRecommendationInterop> recommendations =
                  cluster.GetClient().ComputeResourceService.GetDrsRecommendation(cluster,
                     _priority != null ? new List<int>(_priority) : null, _refresh.IsPresent);

               // A null result writes nothing for this cluster.
               if (recommendations != null)
               {
                  WriteOutput(recommendations, true);
               }
            }
            catch (VimException e)
            {
               // A failure on one cluster is reported without stopping the loop over the rest.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         return null;
      }
   }
}
