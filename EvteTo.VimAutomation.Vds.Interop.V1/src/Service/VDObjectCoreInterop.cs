using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   /// <summary>
   /// Represents a core base class for VDS object categories.
   /// </summary>
   public interface VDObjectCoreInterop : VDObjectCore, VIObjectCoreInterop
   {
      /// <summary>
      /// Provides access to a client for the object.
      /// </summary>
      VDClient GetClient();
   }
}
