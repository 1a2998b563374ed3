/*
 * Fetches autostart policies for the objects it is given. In host mode it queries the VM service
 * by host. In VM mode it first checks that each VM exists and reports a NotFound error for any
 * missing one. Each failure goes to the error service and the loop moves on, so one bad item does
 * not stop the rest; results leave through WriteOutput.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System.Collections.Generic;

   using Sdk.Types.V1.ErrorHandling.VimException;
   using Sdk.Util10;
   using Sdk.Util10.ErrorHandling;
   using ViCore.Impl.V1.Util;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Inventory;
   using ViCore.Interop.V1.Task;
   using ViCore.Types.V1.Inventory;
   using ViCore.Util10Ps.BaseCmdlet;
   using CoreServiceFactory = Sdk.Interop.V1.CoreServiceFactory;
   using ErrorCategory = Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   public class GetVMStartPolicyWorker : CmdletWorker
   {
      /// <summary>
      /// Set once by the cmdlet; true means every item in moList is a host, false means every item
      /// is a VM.
      /// </summary>
      private readonly bool _vmHostSpecified;

      public GetVMStartPolicyWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, bool vmHostSpecified)
      : base(outputSink, connectionId, moList)
      {
         _vmHostSpecified = vmHostSpecified;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         if (_vmHostSpecified)
         {
            foreach (var mo in moList)
            {
               try
               {
                  // The cast holds because the cmdlet builds moList from the host list when this
                  // flag is set.
                  WriteOutput(Client.VmService.GetVmStartPolicyByHost((VMHostInterop) mo), true);
               }
               catch (VimException e)
               {
                  //not doing ErrorReportUtil.ReportError, since it's grouping by message and since we don't have any arguments in the 
                  //message to pass, all errors are grouped under single message
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            } 

         }
         else
         {
            foreach (var mo in moList)
            {
               System.Exception invalidTypeException;
               // Checks the VM by id before querying, so an id that is not found yields a NotFound
               // error naming the VM instead of a call to the VM service.
               if (!Client.MoService.IsMoExisting(((VIObjectInterop)mo).Id, out invalidTypeException))
               {
                  VimException e = ExceptionHelper.CreateServerWrapperException(
                     "Core_GetVmStartPolicy_TryValidateParameterList_NotExistingVm",
                     ErrorCategory.NotFound,
                     mo,
                     invalidTypeException,
                     typeof(ViCore.Types.V1.ErrorHandling.InvalidArgument),
                     ResourceHelper.ResourceService,
                     mo.GetClient().ConnectionId,
                     ((VIObjectInterop)mo).Name);

                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                  // Skips the query for the missing VM and goes on with the next one.
                  continue;
               }

               try
               {
                  WriteOutput(Client.VmService.GetVmStartPolicyByVm((VirtualMachineInterop)mo), true);
               }
               catch (VimException e)
               {
                  //not doing ErrorReportUtil.ReportError, since it's grouping by message and since we don't have any arguments in the 
                  //message to pass, all errors are grouped under single message
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         // No tasks are produced because all results were already written out directly.
         return null;
      }
   }
}
