// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ProfileManager : ViewBase
   {
      public ProfileManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference[] Profile { get; set; }

      public ManagedObjectReference CreateProfile(ProfileCreateSpec createSpec)
      {
         var requestType = new CreateProfileRequestType();
         requestType._this = MoRef;
         requestType.createSpec = createSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference[] FindAssociatedProfile(ManagedObjectReference entity)
      {
         var requestType = new FindAssociatedProfileRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
