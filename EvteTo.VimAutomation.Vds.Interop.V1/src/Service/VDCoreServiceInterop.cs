using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   /// <summary>
   /// Provides initialization and cleanup methods for the PowerCLI VDS module.
   /// </summary>
   public interface VDCoreServiceInterop : ComponentServiceInterop
   {
      /// <summary>
      /// Entry point to the clients; obtained from VDServiceFactory.VDCoreService.
      /// </summary>
      VDClientManager ClientManager
      {
         get;
      }
   }
}
