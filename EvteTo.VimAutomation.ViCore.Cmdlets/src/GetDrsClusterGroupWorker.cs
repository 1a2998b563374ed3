/*
 * Lists DRS cluster groups for one connection. The input objects are sorted into clusters, VMs and
 * hosts, and the clusters to search are chosen from them. Each cluster is then queried with the
 * name filter, the group type and, when VMs or hosts were given, those members as a filter. VM
 * input forces the VM group type and host input forces the host group type, overwriting the type
 * given to the constructor. A failure on one cluster is reported and the loop moves on to the
 * next.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public class GetDrsClusterGroupWorker : Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private members

      private readonly string[] _name;
      /// <summary>
      /// Not readonly because DoWork replaces it when VMs or hosts are given.
      /// </summary>
      private DrsClusterGroupType _type;

      #endregion


      #region Constructors

      public GetDrsClusterGroupWorker(ThreadSafeList outputSink, string connectionId,
         List<VIObjectCoreInterop> moList, string[] name,
         DrsClusterGroupType type)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _type = type;
      }

      #endregion


      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         List<ClusterInterop> clusters = new List<ClusterInterop>();
         List<VirtualMachineInterop> vms = new List<VirtualMachineInterop>();
         List<VMHostInterop> vmHosts = new List<VMHostInterop>();

         // Fills the three lists from moList; later steps branch only on which of them are
         // non-empty.
         CommonUtil.DispatchItemsByType(moList, clusters, vms, vmHosts);

         // process a case where an empty cluster is passed as an input and no parameter is specified
         { 
            // VMs take priority over hosts: if both are given, only this branch runs, and any
            // clusters passed directly are replaced by the query result for these VMs.
            if (vms.Count != 0)
            {
               // use the big hammer
               clusters = Client.InventoryService.GetClusterStream(null, null, new List<VIContainerInterop>(), true,
                  null, vms.ToArray(), new List<TagInterop>()).ToList();

               _type = DrsClusterGroupType.VMGroup;
            }
            else if (vmHosts.Count != 0)
            {
               // use the big hammer
               clusters = Client.InventoryService.GetClusterStream(null, null, new List<VIContainerInterop>(), true,
                  vmHosts.ToArray(), null, new List<TagInterop>()).ToList();

               _type = DrsClusterGroupType.VMHostGroup;
            }

            // get all clusters if the list is empty
            if(clusters.IsEmpty())
            {
               // Runs when no cluster came from input or the VM or host query returned none, so
               // the search then covers every cluster the connection returns.
               clusters = Client.InventoryService.GetClusterStream(null, null, new List<VIContainerInterop>(), true,
                  null, null, new List<TagInterop>()).ToList();
            }
         }

         foreach (ClusterInterop clusterInterop in clusters)
         {
            try
            {
               IList<DrsClusterGroupInterop> results = null;

               List<InventoryItemInterop> filterList;
               // Same priority as above: with both VMs and hosts given, only the VMs become the
               // filter; otherwise null is passed.
               if (vms.HasValue())
               {
                  filterList = MoHelper.ConvertToVersion<InventoryItemInterop>(vms);
               }
               else if (vmHosts.HasValue())
               {
                  filterList = MoHelper.ConvertToVersion<InventoryItemInterop>(vmHosts);
               }
               else
               {
                  filterList = null;
               }

               results = Client.ComputeResourceService.GetDrsClusterGroup(_name, clusterInterop,
                  _type, filterList);

               WriteOutput(results, true);
            }
            catch (VimException e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         // No tasks are returned; results leave through WriteOutput.
         return null;
      }
   }
}
