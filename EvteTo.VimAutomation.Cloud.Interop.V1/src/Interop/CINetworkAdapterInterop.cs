using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// A network adapter of a virtual machine read through a client.
   /// </summary>
   public interface CINetworkAdapterInterop : CINetworkAdapter, CIObjectCoreInterop
   {
   }
}
