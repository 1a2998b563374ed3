/*
 * Queries resource pools for one connection and streams each result to the output sink. The
 * incoming objects are first split by type into locations, VMs and tags. An id filter takes
 * precedence and ignores them all; otherwise names, locations, recursion, VMs and tags together
 * shape a single search.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public class GetResourcePoolWorker : CmdletWorker
   {
      private readonly String[] _name;
      private readonly String[] _id;
      private readonly bool _noRecursion;

      #region c-tors
      public GetResourcePoolWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, String[] name, String[] id, bool noRecursion)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _noRecursion = noRecursion;
      }
      #endregion

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         var locationList = new List<VIContainerInterop>();
         var vmList = new List<VirtualMachineInterop>();
         var tagList = new List<TagInterop>();

         // DispatchItemsByType fills the three typed lists from moList.
         CommonUtil.DispatchItemsByType(moList, vmList, locationList, tagList);
         if (!CommonUtil.IsEmpty(_id))
         {
            // For the id lookup, the standard error callback is set to collect
            // ManagedObjectNotFound while the stream is consumed; the using block disposes the
            // scope once enumeration ends.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
            {
               // Id search: no names, locations or VMs, and recursion on.
               foreach (var resourcePool in Client.InventoryService.GetResourcePoolStream(_id, (string[])null, (List<VIContainerInterop>)null, true, (VirtualMachineInterop[])null))
               {
                  WriteOutput(resourcePool);
               }
            }
         }
         else
         {
            // Recursion is the inverse of _noRecursion. An empty VM list is passed as null: zero
            // dispatched VMs gives null, not an empty array.
            foreach (var resourcePool in Client.InventoryService.GetResourcePoolStream((string[])null, _name, locationList, !_noRecursion, (vmList.Count == 0) ? null : vmList.ToArray(), tagList))
            {
               WriteOutput(resourcePool);
            }
         }
         return null;
      }
   }
}
