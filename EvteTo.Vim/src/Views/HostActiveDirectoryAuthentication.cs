// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostActiveDirectoryAuthentication : HostDirectoryStore
   {
      public HostActiveDirectoryAuthentication(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference JoinDomain_Task(string domainName, string userName, string password)
      {
         var requestType = new JoinDomain_TaskRequestType();
         requestType._this = MoRef;
         requestType.domainName = domainName;
         requestType.userName = userName;
         requestType.password = password;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference LeaveCurrentDomain_Task(bool force)
      {
         var requestType = new LeaveCurrentDomain_TaskRequestType();
         requestType._this = MoRef;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
