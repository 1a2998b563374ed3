// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class Datacenter : ManagedEntity
   {
      public Datacenter(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference VmFolder { get; set; }

      public ManagedObjectReference HostFolder { get; set; }

      public ManagedObjectReference DatastoreFolder { get; set; }

      public ManagedObjectReference NetworkFolder { get; set; }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference[] Network { get; set; }

      public Datacenter_LinkedView LinkedView { get; set; }

      public HostConnectInfo QueryConnectionInfo(string hostname, int port, string username, string password, string sslThumbprint)
      {
         var requestType = new QueryConnectionInfoRequestType();
         requestType._this = MoRef;
         requestType.hostname = hostname;
         requestType.port = port;
         requestType.username = username;
         requestType.password = password;
         requestType.sslThumbprint = sslThumbprint;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public class Datacenter_LinkedView
   {
      public Datastore[] Datastore { get; set; }

      public Network[] Network { get; set; }
   }
}
