using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// A connection to a cloud server.
   /// </summary>
   public interface CIServerInterop : CIServer, CIObjectCoreInterop, NamedObjectInterop
   {
   }
}
