// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostFirewallSystem : ExtensibleManagedObject
   {
      public HostFirewallSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostFirewallInfo FirewallInfo { get; set; }

      public void DisableRuleset(string id)
      {
         var requestType = new DisableRulesetRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void EnableRuleset(string id)
      {
         var requestType = new EnableRulesetRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateDefaultPolicy(HostFirewallDefaultPolicy defaultPolicy)
      {
         var requestType = new UpdateDefaultPolicyRequestType();
         requestType._this = MoRef;
         requestType.defaultPolicy = defaultPolicy;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
