using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// A vCenter server registered with the cloud, read through a client.
   /// </summary>
   public interface CIVirtualCenterServerInterop : CIVirtualCenterServer, CIObjectInterop
   {
   }
}
