// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostProfile : Profile
   {
      public HostProfile(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference ReferenceHost { get; set; }

      public ProfileExecuteResult ExecuteHostProfile(ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam)
      {
         var requestType = new ExecuteHostProfileRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         requestType.deferredParam = deferredParam;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateHostProfile(HostProfileConfigSpec config)
      {
         var requestType = new UpdateHostProfileRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateReferenceHost(ManagedObjectReference host)
      {
         var requestType = new UpdateReferenceHostRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
