// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class GuestProcessManager : ViewBase
   {
      public GuestProcessManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public GuestProcessInfo[] ListProcessesInGuest(ManagedObjectReference vm, GuestAuthentication auth, long[] pids)
      {
         var requestType = new ListProcessesInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.pids = pids;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public long StartProgramInGuest(ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec)
      {
         var requestType = new StartProgramInGuestRequestType();
         requestType._this = MoRef;
         requestType.vm = vm;
         requestType.auth = auth;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
