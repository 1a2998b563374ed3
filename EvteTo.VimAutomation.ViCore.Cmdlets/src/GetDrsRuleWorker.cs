/*
 * Lists DRS rules for the clusters of one connection, filtered by rule name, VMs, hosts and rule
 * type. When neither hosts nor types are given, the type filter defaults to VM affinity and VM
 * anti-affinity, so other rule types are returned only when asked for. For each cluster,
 * TryGetVmListParam rebuilds the VM filter, keeping only VMs from the same client as that cluster.
 * A failure on one cluster is reported and the loop continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using Types = EvteTo.VimAutomation.ViCore.Types;
using InteropTypes = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public class GetDrsRuleWorker : Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private members

      private readonly Types.V1.Inventory.VirtualMachine[] _vm;

      private readonly String[] _name;

      private Types.V1.Inventory.VMHost[] _vmHost;

      /// <summary>
      /// Not readonly because DoWork fills in the default rule types.
      /// </summary>
      private Types.V1.Cluster.ResourceSchedulingRuleType[] _type;

      #endregion Private members

      #region Constructors

      public GetDrsRuleWorker(ThreadSafeList outputSink, String connectionId, List<InteropTypes.VIObjectCoreInterop> moList, Types.V1.Inventory.VirtualMachine[] vm, String[] name, Types.V1.Inventory.VMHost[] vmHost, Types.V1.Cluster.ResourceSchedulingRuleType[] type)
         : base(outputSink, connectionId, moList)
      {
         _vm = vm;
         _name = name;
         _vmHost = vmHost;
         _type = type;
      }

      #endregion Constructors

      protected override List<TaskInterop> DoWork(List<InteropTypes.VIObjectCoreInterop> moList)
      {
         // The default is written back to the field, so it stays in place for any later DoWork
         // call on this worker.
         if (_vmHost.IsEmpty() && _type.IsEmpty())
         {
            //retrieve only the VM affinity and VM anti-affinity rules
            _type = new[] { Types.V1.Cluster.ResourceSchedulingRuleType.VMAffinity,
                        Types.V1.Cluster.ResourceSchedulingRuleType.VMAntiAffinity};
         }

         // A null object list means no cluster is queried and nothing is written; every item that
         // is present is cast to ClusterInterop.
         if (moList != null)
         {
            foreach (ClusterInterop cluster in moList)
            {
               try
               {
                  IList<InteropTypes.Cluster.DrsRuleInterop> resultList =
                     Client.ComputeResourceService.GetDrsRule(cluster, _name, TryGetVmListParam(cluster),
                        _vmHost, _type);

                  WriteOutput(resultList, true);
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         return null;
      }

      /// <summary>
      /// Returns null when no VMs were given; otherwise it returns a list, which is empty if every
      /// VM belongs to another client.
      /// </summary>
      private IEnumerable<InteropTypes.Inventory.VirtualMachineInterop> TryGetVmListParam(ClusterInterop cluster)
      {
         List<InteropTypes.Inventory.VirtualMachineInterop> vmsParam = null;

         if (_vm != null)
         {
            vmsParam = new List<InteropTypes.Inventory.VirtualMachineInterop>();

            var vmsArgs = MoHelper.ConvertToVersion<InteropTypes.Inventory.VirtualMachineInterop>(_vm);
            foreach (var vmParam in vmsArgs)
            {
               // VMs whose client differs from the cluster's are reported through the error
               // service with the VM and cluster names and left out. Matching VMs are added only
               // once.
               if (((InteropTypes.VIObjectCoreInterop)vmParam).GetClient() ==
                   ((InteropTypes.VIObjectCoreInterop)cluster).GetClient())
               {
                  if (!vmsParam.Contains(vmParam))
                  {
                    vmsParam.Add(vmParam);
                  }
               }
               else
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ExceptionHelper.CreateClientSideException(
                     "Core_GetDrsRule_TryGetVmListParam_InvalidClient",
                     ErrorCategory.InvalidArgument, _vm, null, typeof(VimException), ResourceHelper.ResourceService,
                     null, new object[] { vmParam.Name, cluster.Name }));
               }
            }
         }

         return vmsParam;
      }
   }
}
