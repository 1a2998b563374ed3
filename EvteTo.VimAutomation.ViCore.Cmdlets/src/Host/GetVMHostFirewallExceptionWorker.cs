/*
 * Lists the firewall exceptions of each host given to this worker for one connection, filtered by
 * name, port and enabled state, and writes each host's results to the shared output sink. A
 * VimException on one host is reported and the loop moves on to the next host.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVMHostFirewallExceptionWorker : CmdletWorker
   {
      /// <summary>
      /// These filters are set once in the constructor and passed unchanged to every host's query.
      /// A null _enabled is forwarded as it is.
      /// </summary>
      private readonly string[] _name;
      private readonly int[] _port;
      private readonly bool? _enabled;

      public GetVMHostFirewallExceptionWorker(ThreadSafeList outputSink, string connectionId, List<Iv1V.VIObjectCoreInterop> moList, string[] name, int[] port, bool? enabled)
          : base(outputSink, connectionId, moList)
      {
         _name = name;
         _enabled = enabled;
         _port = port;
      }

      protected override List<Iv1V.Task.TaskInterop> DoWork(List<Iv1V.VIObjectCoreInterop> moList)
      {
         foreach (Iv1V.Inventory.VMHostInterop vmHost in moList)
         {
            try
            {
               var results = Client.SystemManagementService.GetVMHostFirewallExceptions(vmHost, _name, _port, _enabled);

               WriteOutput(results, true);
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
