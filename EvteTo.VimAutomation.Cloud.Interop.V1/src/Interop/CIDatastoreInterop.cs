using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// A datastore of a provider virtual datacenter read through a client.
   /// </summary>
   public interface CIDatastoreInterop : CIDatastore, CIObjectInterop
   {
   }
}
