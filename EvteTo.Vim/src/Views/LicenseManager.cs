// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class LicenseManager : ViewBase
   {
      public LicenseManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public LicenseManagerLicenseInfo[] Licenses { get; set; }

      public ManagedObjectReference LicenseAssignmentManager { get; set; }

      public void RemoveLicense(string licenseKey)
      {
         var requestType = new RemoveLicenseRequestType();
         requestType._this = MoRef;
         requestType.licenseKey = licenseKey;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public LicenseManagerLicenseInfo UpdateLicense(string licenseKey, KeyValue[] labels)
      {
         var requestType = new UpdateLicenseRequestType();
         requestType._this = MoRef;
         requestType.licenseKey = licenseKey;
         requestType.labels = labels;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
