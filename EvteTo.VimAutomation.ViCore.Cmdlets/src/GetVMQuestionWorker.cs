/*
 * Lists pending virtual machine questions for one connection, filtered by the question text and id
 * given to the constructor. When no VM list is supplied it enumerates every virtual machine on the
 * server; otherwise it queries only the supplied VMs. Each VM's questions go to the output sink,
 * and a VimException for one VM is handed to the error service so the remaining VMs are still
 * queried.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Retrieves all questions that are blocking virtual machines on the
   /// specified server.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)GetVMQuestion.html" />
   public class GetVMQuestionWorker : CmdletWorker
   {
      /// <summary>
      /// Question id filter passed unchanged to each GetVMQuestion call; set once in the
      /// constructor.
      /// </summary>
      private readonly string _questionId;

      private readonly string _questionText;

      public GetVMQuestionWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId,
         List<VIObjectCoreInterop> moList,
         string questionId, string questionText)
         : base(outputSink, connectionId, moList)
      {
         _questionId = questionId;
         _questionText = questionText;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A null list means no VM was specified, so the worker scans all virtual machines
         // reachable through the client.
         if (moList == null)
         {
            // Only the name property is requested; the views are used just for their MoRef.
            var vmEntityViews = 
               Client.MoService.GetViNetEntityView(typeof (VirtualMachine).Name, null, null, new[] { "name" });
            foreach (EntityViewBase vmView in vmEntityViews)
            {
               // Builds the VM's distinguished name from the connection id, the type name and the
               // MoRef, playing the same role as vm.Uid in the other branch.
               string vmDN = Sdk.Types.V1.DistinguishedName.AppendRdn(
                  Client.ConnectionId,
                  "VirtualMachine",
                  vmView.MoRef.ToString());
               try
               {
                  VMQuestionInterop[] vmQuestions = Client.VmService.GetVMQuestion(
                     vmDN,
                     _questionText,
                     _questionId);
                  WriteOutput(vmQuestions, true);
               }
               catch (VimException ex)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }
         else
         {
            foreach (VirtualMachineInterop vm in moList)
            {
               VMQuestionInterop[] vmQuestions = null;
               try
               {
                  vmQuestions = Client.VmService.GetVMQuestion(
                     vm.Uid,
                     _questionText,
                     _questionId);

                  if (vmQuestions != null)
                  {
                     WriteOutput(vmQuestions, true);
                  }
               }
               catch (VimException ex)
               {
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }

         return null;
      }
   }
}
