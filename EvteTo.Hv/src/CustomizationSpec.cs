//****************************************
// CUSTOMIZATION SPEC
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Exposes one listing operation, scoped by VirtualCenterId in the same way as BaseImageVm_List.
   /// </summary>
   public class CustomizationSpec : ViewBase {
      public CustomizationSpec(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// The VirtualCenterId is the only filter sent. The array comes directly from the reply's
      /// Response1 member and must convert to CustomizationSpecInfo[], or the cast throws.
      /// </summary>
      public CustomizationSpecInfo[] CustomizationSpec_List(VirtualCenterId virtualCenter) {
         CustomizationSpecInfo[] retVal = null;
         try {
            ViewApi.CustomizationSpec_ListRequestType requestType = new ViewApi.CustomizationSpec_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.virtualCenter = ((ViewApi.VirtualCenterId)(VIConvert.ToWsdlType(virtualCenter)));
            ViewApi.CustomizationSpec_ListResponse param = ViewApiServiceProxy.CustomizationSpec_List(new ViewApi.CustomizationSpec_ListRequest(requestType));
            ViewApi.CustomizationSpecInfo[] data = param.CustomizationSpec_ListResponse1;
            retVal = ((CustomizationSpecInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
