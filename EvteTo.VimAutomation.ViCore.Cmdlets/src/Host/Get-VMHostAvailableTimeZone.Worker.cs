/*
 * Fetches the time zones available on each host in the worker's object list through the system
 * management service and writes each result to the output. The same name filter is applied to
 * every host. Hosts are handled one after another, and a service error on one host is handed to
 * the shared error service so the loop moves on to the next host.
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
   public class GetVMHostAvailableTimeZoneWorker : CmdletWorker
   {
      /// <summary>
      /// Name filter fixed at construction and passed unchanged to the service call for every host.
      /// </summary>
      private readonly string[] _name;

      public GetVMHostAvailableTimeZoneWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         string[] name) : base(outputSink, connectionId, moList)
      {
         _name = name;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         foreach (VMHostInterop vmHost in moList)
         {
            try
            {
                  WriteOutput(Client.SystemManagementService.GetVMHostAvailableTimeZone(vmHost, _name), true);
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
