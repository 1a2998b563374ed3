// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostProfileManager : ProfileManager
   {
      public HostProfileManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference ApplyHostConfig_Task(ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput)
      {
         var requestType = new ApplyHostConfig_TaskRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         requestType.configSpec = configSpec;
         requestType.userInput = userInput;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
