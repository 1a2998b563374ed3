/*
 * Writes disk partitions to the cmdlet output, keeping only those whose Id or Uid matches the
 * stored id patterns. When no input objects are given, it walks every host returned by the
 * inventory service that is Connected or in Maintenance, then each SCSI LUN of that host, then
 * each disk under each LUN. When input objects are given, each one is treated directly as a disk.
 * Both paths end in RetrieveAndWriteResult, which reads and filters the partitions of one disk and
 * catches VimException for that disk only, so one failing disk does not stop the rest.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   public class GetVMHostDiskPartitionWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      /// <summary>
      /// Id patterns given to the worker, turned into a matcher list on each RetrieveAndWriteResult
      /// call.
      /// </summary>
      private string[] _id;

      public GetVMHostDiskPartitionWorker(
         Sdk.Util10.ThreadSafeList outputSink,
         string connectionId,
         string[] id,
         List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
         _id = id;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A null list means no disks were passed in, so partitions are collected from all
         // reachable hosts of the connection.
         if (moList == null)
         {
            foreach (var host in Client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null))
            {
               // Hosts in any other connection state are skipped without an error.
               if (host.ConnectionState == Types.V1.Host.VMHostState.Connected ||
                   host.ConnectionState == Types.V1.Host.VMHostState.Maintenance)
               {
                  // Get Storage LUNs of given host
                  var luns = Client.StorageService.GetScsiLun(host, null, null, null);
                  foreach (var lun in luns)
                  {
                     // Get Disks under given LUN
                     var disks = Client.StorageService.GetVMHostDisk(lun);
                     foreach (var disk in disks)
                     {
                        // Retrieve and write Partitions
                        RetrieveAndWriteResult(Client, disk);
                     }
                  }
               }
            }
         }
         else
         {
            // Every item is cast to VMHostDiskInterop, so an item of another type throws
            // InvalidCastException here.
            foreach (VMHostDiskInterop disk in moList)
            {
               // Retrieve and write Partitions
               RetrieveAndWriteResult(Client, disk);
            }
         }
         // Null is returned because results are written directly and no tasks are started.
         return null;
      }

      private void RetrieveAndWriteResult(ViCore.Interop.V1.VIAutomation client, VMHostDiskInterop disk)
      {
         try
         {
            // The matcher list is rebuilt for each disk from the same _id array.
            var matcherList = CommonUtil.CreateMatcher(_id);
            var partitions = client.StorageService.GetVMHostDiskPartition(disk);
            foreach (var partition in partitions)
            {
               // A partition is written once if either its Id or its Uid matches, even when both
               // match.
               if (CommonUtil.MatchAny(matcherList, partition.Id) || CommonUtil.MatchAny(matcherList, partition.Uid))
               {
                  WriteOutput(partition);
               }
            }
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
         {
            Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
         }
      }
   }
}
