// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostFirmwareSystem : ViewBase
   {
      public HostFirmwareSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public string BackupFirmwareConfiguration()
      {
         var requestType = new BackupFirmwareConfigurationRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public string QueryFirmwareConfigUploadURL()
      {
         var requestType = new QueryFirmwareConfigUploadURLRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void ResetFirmwareToFactoryDefaults()
      {
         var requestType = new ResetFirmwareToFactoryDefaultsRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RestoreFirmwareConfiguration(bool force)
      {
         var requestType = new RestoreFirmwareConfigurationRequestType();
         requestType._this = MoRef;
         requestType.force = force;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
