/*
 * Writes the host bus adapters of one connection, filtered by device names and adapter types. With
 * a host list, the storage service is queried once per host, each in its own try block so a
 * VimException for one host is processed and the loop goes on. Without a host list, a single query
 * without a host is made. No tasks are started, so DoWork returns null.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   public class GetVMHostHbaWorker : CmdletWorker
   {
      /// <summary>
      /// Both filters are passed as given, including null, to every storage service call.
      /// </summary>
      private readonly string[] _device;
      private readonly HbaType[] _type;

      public GetVMHostHbaWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         string[] device,
         HbaType[] type)
         : base(outputSink, connectionId, moList)
      {
         _device = device;
         _type = type;
      }


      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A null list means no hosts were supplied, which selects the single query without a host
         // below.
         if (moList != null)
         {
            // Each item is cast to VMHostInterop, so an item of another type throws
            // InvalidCastException.
            foreach (Interop.V1.Inventory.VMHostInterop moVMHost in moList)
            {
               try
               {
                  WriteOutput(Client.StorageService.GetVMHostHba(moVMHost, _device, _type), true);
               }
               catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }
         else
         {
            try
            {
               // Same filters as the per-host call, but no host argument is passed.
               WriteOutput(Client.StorageService.GetVMHostHba(_device, _type), true);
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException error)
            {
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
            }
         }

         // Output has already been written, so no task list is needed.
         return null;
      }
   }
}
