/*
 * Fetches the NIC mappings of each OS customization spec assigned to one connection and writes
 * them to the shared output sink.
 */
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public class GetOSCustomizationNicMappingWorker : CmdletWorker
   {
      #region c-tors

      public GetOSCustomizationNicMappingWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      #endregion

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // The typed foreach casts every item, so an item that is not an
         // OSCustomizationSpecInterop throws InvalidCastException rather than being skipped.
         foreach (OSCustomizationSpecInterop spec in moList)
         {
            try
            {
               WriteOutput(ViCoreServiceFactory.ViCoreService.GetOSCustomizationNicMapping(spec), true);
            }
            catch (VimException e)
            {
               // A VimException for one spec goes to the error service and the loop moves on, so
               // one failing spec does not stop the others.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         // No tasks are produced; results go straight to the output sink.
         return null;
      }
   }
}
