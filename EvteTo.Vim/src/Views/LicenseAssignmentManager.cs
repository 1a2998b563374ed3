// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class LicenseAssignmentManager : ViewBase
   {
      public LicenseAssignmentManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public LicenseAssignmentManagerLicenseAssignment[] QueryAssignedLicenses(string entityId)
      {
         var requestType = new QueryAssignedLicensesRequestType();
         requestType._this = MoRef;
         requestType.entityId = entityId;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RemoveAssignedLicense(string entityId)
      {
         var requestType = new RemoveAssignedLicenseRequestType();
         requestType._this = MoRef;
         requestType.entityId = entityId;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public LicenseManagerLicenseInfo UpdateAssignedLicense(string entity, string licenseKey, string entityDisplayName)
      {
         var requestType = new UpdateAssignedLicenseRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         requestType.licenseKey = licenseKey;
         requestType.entityDisplayName = entityDisplayName;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
