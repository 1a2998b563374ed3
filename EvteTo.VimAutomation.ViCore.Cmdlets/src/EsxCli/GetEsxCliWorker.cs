/*
 * Per-connection worker for the EsxCli cmdlet. For each host it fetches the EsxCli object and its
 * element metadata from the dynamic type manager service, wraps them with the factory for the
 * chosen format version, and writes the wrapped object to output.
 */
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Esxcli;

using V1EsxCli = EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
using EvteTo.VimAutomation.Sdk.Util10.ObjectCustomization;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
   /// <summary>
   /// Class representing a worker for running get-esxcli.
   /// </summary>
   public class GetEsxCliWorker : CmdletWorker
   {
      /// <summary>
      /// Initializes an instance of the GetEsxCliWorker class.
      /// </summary>
      public GetEsxCliWorker(
         Sdk.Util10.ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         bool v2)
         : base(outputSink, connectionId, moList)
      {
         // The format is fixed at construction: V2 when the flag is set, V1 otherwise.
         this._formatVersion = v2 ? EsxCliFormatVersion.V2 : EsxCliFormatVersion.V1;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         var dynTypeMgrService = ViCoreServiceFactory.ViCoreService.GetClientService<DynamicTypeManagerService>(this.Client);

         // Every item is cast to VMHostInterop, so any other managed-object type in the list
         // throws InvalidCastException.
         foreach (VMHostInterop vmHost in moList)
         {
            V1EsxCli.EsxCli esxCli = dynTypeMgrService.GetEsxCli(vmHost);

            // The element metadata is looked up by the id of the EsxCli object's type manager,
            // which must be a DynamicManagedObject for the cast to succeed.
            var esxCliElements = dynTypeMgrService.GetEsxCliElements(
               ((V1EsxCli.DynamicManagedObject)esxCli.TypeManager).Id);

            // Choose the customization object:
            var wrappingFactory = EsxCliWrappingFactory.Create(this._formatVersion);

            // Each host gets its own factory instance from Create, built from the same format
            // version.
            var wrappedEsxCli =
               wrappingFactory.ExtendObject(esxCli, esxCliElements);
            
            WriteOutput(wrappedEsxCli);
         }

         // Returns null, since no server tasks are started here.
         return null;
      }

      private readonly EsxCliFormatVersion _formatVersion;
   }
}
