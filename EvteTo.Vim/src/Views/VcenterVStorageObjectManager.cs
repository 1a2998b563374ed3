// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class VcenterVStorageObjectManager : ViewBase
   {
      public VcenterVStorageObjectManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public void AttachTagToVStorageObject(ID id, string category, string tag)
      {
         var requestType = new AttachTagToVStorageObjectRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         requestType.category = category;
         requestType.tag = tag;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void DetachTagFromVStorageObject(ID id, string category, string tag)
      {
         var requestType = new DetachTagFromVStorageObjectRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         requestType.category = category;
         requestType.tag = tag;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public VslmTagEntry[] ListTagsAttachedToVStorageObject(ID id)
      {
         var requestType = new ListTagsAttachedToVStorageObjectRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
