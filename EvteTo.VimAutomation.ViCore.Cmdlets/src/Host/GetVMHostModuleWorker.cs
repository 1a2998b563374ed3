/*
 * Lists the VMkernel modules of each host for one connection, using the Name filter passed from
 * GetVMHostModule.CreateWorker, and writes each returned module to the output sink one at a time.
 * A VimException on one host is reported and the next host still runs.
 */
using System.Collections.Generic;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;
using Iv1C = EvteTo.VimAutomation.Sdk.Interop.V1;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVMHostModuleWorker : CmdletWorker
   {
      private readonly string[] _name;

      public GetVMHostModuleWorker(ThreadSafeList outputSink, string connectionId, List<Iv1V.VIObjectCoreInterop> moList, string[] name)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
      }

      protected override List<Iv1V.Task.TaskInterop> DoWork(List<Iv1V.VIObjectCoreInterop> moList)
      {
         foreach (Iv1V.Inventory.VMHostInterop vmHost in moList)
         {
            try
            {
               // If the enumeration throws partway through, the modules already written for this
               // host stay in the output and the rest of this host's modules are skipped.
               foreach (Iv1V.Host.VmHostModuleInterop resultItem in Client.SystemManagementService.GetVmHostModule(vmHost, _name))
               {
                  WriteOutput(resultItem);
               }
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
