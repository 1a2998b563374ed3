using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// An organization read through a client.
   /// </summary>
   public interface OrgInterop : Org, CIObjectInterop
   {
   }
}
