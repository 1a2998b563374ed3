/*
 * Runs Get-TagCategory against a single connection. It queries that connection's tagging service
 * by id when ids were given, otherwise by name, and writes the categories to the shared output
 * sink. The moList argument is not used.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteToVim =EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   public class GetTagCategoryWorker : CmdletWorker
   {
      private readonly string[] _name;
      private readonly string[] _id;

      public GetTagCategoryWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         string[] name,
         string[] id)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
      }
      
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         IEnumerable<TagCategoryInterop> opResult;

         // Ids win over names; the cmdlet's parameter sets keep them from both being set.
         if (!_id.IsEmpty())
         {
            // Within this scope only, ManagedObjectNotFound is set as the collected error type for
            // the id lookup.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
            {
               opResult = Client.InventoryService.TaggingService.GetCategoryById(_id);
            }
         }
         else
         {
            // Name is passed exactly as given, including null when the user supplied no Name.
            opResult = Client.InventoryService.TaggingService.GetCategory(_name);
         }

         WriteOutput(opResult, true);

         // No tasks are produced, because the results have already been written.
         return null;
      }
   }
}
