/*
 * Reads the default firewall policy of each host in the worker's object list from the system
 * management service and writes it to the output. Unlike the other host workers here, it calls the
 * service with the host's Id rather than the host object, and it uses the single-argument
 * WriteOutput overload. A service error for one host goes to the shared error service and the loop
 * continues.
 */
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVMHostFirewallDefaultPolicyWorker : CmdletWorker
   {
      public GetVMHostFirewallDefaultPolicyWorker(
            ThreadSafeList outputSink,
            string connectionId,
            List<VIObjectCoreInterop> moList)
            : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         foreach (VMHostInterop vmHost in moList)
         {
            try
            {
               VMHostFirewallDefaultPolicyInterop policy =
                     Client.SystemManagementService.GetVMHostFirewallDefaultPolicy(vmHost.Id);

               WriteOutput(policy);
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         // Results have already been written through WriteOutput, and the method returns null
         // rather than a task list.
         return null;
      }
   }
}
