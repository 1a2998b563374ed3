using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// Links the cloud to the VI servers registered with it.
   /// </summary>
   public interface ExtensionService
   {
      /// <summary>
      /// The VC server view of the cloud that manages the given VI object (matched by
      /// the instance UUID of the object's VI connection).
      /// </summary>
      VimServer GetVimServerByVIObjectInterop(VIObjectInterop viObject);
   }
}
