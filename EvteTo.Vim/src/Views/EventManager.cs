// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class EventManager : ViewBase
   {
      public EventManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public EventDescription Description { get; set; }

      public ManagedObjectReference CreateCollectorForEvents(EventFilterSpec filter)
      {
         var requestType = new CreateCollectorForEventsRequestType();
         requestType._this = MoRef;
         requestType.filter = filter;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
