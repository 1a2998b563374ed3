// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostVirtualNicManager : ExtensibleManagedObject
   {
      public HostVirtualNicManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostVirtualNicManagerInfo Info { get; set; }

      public void DeselectVnicForNicType(string nicType, string device)
      {
         var requestType = new DeselectVnicForNicTypeRequestType();
         requestType._this = MoRef;
         requestType.nicType = nicType;
         requestType.device = device;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void SelectVnicForNicType(string nicType, string device)
      {
         var requestType = new SelectVnicForNicTypeRequestType();
         requestType._this = MoRef;
         requestType.nicType = nicType;
         requestType.device = device;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
