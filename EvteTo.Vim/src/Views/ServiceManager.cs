using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ServiceManager : ViewBase
   {
      public ServiceManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ServiceManagerServiceInfo[] Service { get; set; }

      /// <summary>
      /// The services named <paramref name="serviceName"/> that serve all of <paramref name="location"/>
      /// (either may be null).
      /// </summary>
      public ServiceManagerServiceInfo[] QueryServiceList(string serviceName, string[] location)
      {
         var requestType = new QueryServiceListRequestType();
         requestType._this = MoRef;
         requestType.serviceName = serviceName;
         requestType.location = location;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
