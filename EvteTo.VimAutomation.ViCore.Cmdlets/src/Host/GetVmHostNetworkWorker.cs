/*
 * Reads the network configuration of each host for one connection through VirtualNetworkService
 * and writes one VMHostNetworkInfo object per host. A VimException on one host is reported and the
 * loop continues with the next host.
 */
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using System.Collections.Generic;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVmHostNetworkWorker : CmdletWorker
   {
      public GetVmHostNetworkWorker(ThreadSafeList outputSink, string connectionId, List<Iv1V.VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      protected override List<Iv1V.Task.TaskInterop> DoWork(List<Iv1V.VIObjectCoreInterop> moList)
      {
         // The list goes through NullToDefault and is then downcast to VMHostInterop as a whole,
         // rather than cast item by item in the foreach.
         foreach (Iv1V.Inventory.VMHostInterop vmhost in CommonUtil.NullToDefault(moList).DowncastList<Iv1V.VIObjectCoreInterop, Iv1V.Inventory.VMHostInterop>())
         {
            try
            {
               Iv1V.Host.Networking.VMHostNetworkInfoInterop vmHostNetworkConfig = Client.VirtualNetworkService.GetVmHostNetwork(vmhost);
			   WriteOutput(vmHostNetworkConfig);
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
