using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// A cloud object whose access is governed by access control rules (catalogs, vApps).
   /// </summary>
   public interface AccessControlledEntity : CIObject
   {
   }

   /// <summary>
   /// What organization networks and organization vDC networks have in common, so that either
   /// can be given where a parent network is expected.
   /// </summary>
   public interface OrgNetworkBase : CIObject
   {
   }
}
