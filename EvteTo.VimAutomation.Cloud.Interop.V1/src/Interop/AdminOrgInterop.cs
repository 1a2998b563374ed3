using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// The administrator view of an organization.
   /// </summary>
   public interface AdminOrgInterop : AdminOrg, OrgInterop
   {
   }
}
