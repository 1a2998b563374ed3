/*
 * Wraps the cluster-level vSAN disk management operations for the object this view was built with.
 * Each method sets `_this` from `MoRef` and converts any reference or spec argument through
 * `ToBindingType`. It then sends the request via `ServiceProxy` and turns the reply back into a
 * view type with `ToViewType`.
 */
using EvteTo.Vim;
namespace EvteTo.Vsan65.Views
{
   public class VimClusterVsanVcDiskManagementSystem : VsanView
   {
      public VimClusterVsanVcDiskManagementSystem(VsanClient vsanClient, EvteTo.Vim.ManagedObjectReference moRef)
         : base(vsanClient, moRef)
      {
      }
      public EvteTo.Vim.ManagedObjectReference InitializeDiskMappings(EvteTo.Vsan.Views.VimVsanHostDiskMappingCreationSpec spec)
      {
         var requestType = new VsanApi_650.InitializeDiskMappingsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The creation spec is converted from its view type to the binding type; the cast throws
         // if the conversion returns something else.
         requestType.spec = (VsanApi_650.VimVsanHostDiskMappingCreationSpec)ToBindingType(spec);
         var result = ServiceProxy.InitializeDiskMappings(new VsanApi_650.InitializeDiskMappingsRequest(requestType)).InitializeDiskMappingsResponse.returnval;
         return (EvteTo.Vim.ManagedObjectReference)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VimVsanHostVsanHostCapability[] RetrieveAllFlashCapabilities(EvteTo.Vim.ManagedObjectReference cluster)
      {
         var requestType = new VsanApi_650.RetrieveAllFlashCapabilitiesRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The request carries two references: the view's own `MoRef` as `_this` and the caller's
         // `cluster` as a separate field, and each is converted on its own.
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         var result = ServiceProxy.RetrieveAllFlashCapabilities(new VsanApi_650.RetrieveAllFlashCapabilitiesRequest(requestType)).RetrieveAllFlashCapabilitiesResponse1;
         return (EvteTo.Vsan.Views.VimVsanHostVsanHostCapability[])ToViewType(result);
      }
      public EvteTo.Vsan.Views.VimVsanHostDiskMapInfoEx[] QueryDiskMappings(EvteTo.Vim.ManagedObjectReference host)
      {
         var requestType = new VsanApi_650.QueryDiskMappingsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.host = (VsanApi_650.ManagedObjectReference)ToBindingType(host);
         // The array reply is read from `Response1` and cast to an array of
         // `VimVsanHostDiskMapInfoEx` view objects.
         var result = ServiceProxy.QueryDiskMappings(new VsanApi_650.QueryDiskMappingsRequest(requestType)).QueryDiskMappingsResponse1;
         return (EvteTo.Vsan.Views.VimVsanHostDiskMapInfoEx[])ToViewType(result);
      }
   }
}
