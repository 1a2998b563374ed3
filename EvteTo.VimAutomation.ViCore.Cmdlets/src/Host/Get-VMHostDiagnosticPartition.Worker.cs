/*
 * Queries the storage service for the diagnostic partitions of each host in the worker's object
 * list and writes each result to the output. One flag, fixed when the worker is built, holds for
 * all hosts. A service error on one host goes to the shared error service without stopping the
 * rest.
 */
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVMHostDiagnosticPartitionWorker : CmdletWorker
   {
      /// <summary>
      /// Set once in the constructor and passed unchanged to every host's query.
      /// </summary>
      private readonly bool _all;

      public GetVMHostDiagnosticPartitionWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         bool all) : base(outputSink, connectionId, moList)
      {
         _all = all;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // The foreach casts each element to VMHostInterop, so an element of another type throws
         // InvalidCastException, which the VimException handler does not catch.
         foreach (VMHostInterop vmHost in moList)
         {
            try
            {
               WriteOutput(Client.StorageService.GetVmHostDiagnosticPartition(vmHost, _all), true);
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         return null;
      }
   }
}
