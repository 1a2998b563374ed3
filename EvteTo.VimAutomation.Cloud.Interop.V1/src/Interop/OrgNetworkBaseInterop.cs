using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// What organization networks and organization vDC networks read through a client have in common.
   /// </summary>
   public interface OrgNetworkBaseInterop : OrgNetworkBase, CIObjectInterop
   {
   }
}
