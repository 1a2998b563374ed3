// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostDateTimeSystem : ViewBase
   {
      public HostDateTimeSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostDateTimeInfo DateTimeInfo { get; set; }

      public HostDateTimeSystemTimeZone[] QueryAvailableTimeZones()
      {
         var requestType = new QueryAvailableTimeZonesRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateDateTimeConfig(HostDateTimeConfig config)
      {
         var requestType = new UpdateDateTimeConfigRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
