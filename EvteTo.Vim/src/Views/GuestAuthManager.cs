// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class GuestAuthManager : ViewBase
   {
      public GuestAuthManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public GuestAuthentication AcquireCredentialsInGuest(ManagedObjectReference vm, GuestAuthentication requestedAuth, long? sessionID)
      {
         var requestType = new AcquireCredentialsInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.requestedAuth = requestedAuth;
         requestType.sessionID = sessionID;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void ReleaseCredentialsInGuest(ManagedObjectReference vm, GuestAuthentication auth)
      {
         var requestType = new ReleaseCredentialsInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
