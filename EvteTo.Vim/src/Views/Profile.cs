// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class Profile : ViewBase
   {
      public Profile(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ProfileConfigInfo Config { get; set; }

      public ProfileDescription Description { get; set; }

      public string Name { get; set; }

      public DateTime CreatedTime { get; set; }

      public DateTime ModifiedTime { get; set; }

      public ManagedObjectReference[] Entity { get; set; }

      public string ComplianceStatus { get; set; }

      public void AssociateProfile(ManagedObjectReference[] entity)
      {
         var requestType = new AssociateProfileRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void DestroyProfile()
      {
         var requestType = new DestroyProfileRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void DissociateProfile(ManagedObjectReference[] entity)
      {
         var requestType = new DissociateProfileRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public string ExportProfile()
      {
         var requestType = new ExportProfileRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
