//****************************************
// BASE IMAGE VM
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Two listing operations that differ only in scope, one keyed by VirtualCenterId and one by
   /// DatacenterId. Both return BaseImageVmInfo arrays.
   /// </summary>
   public class BaseImageVm : ViewBase {
      public BaseImageVm(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// The VirtualCenterId is the only filter sent. The result array comes straight off the
      /// reply's Response1 member, with no returnval wrapper.
      /// </summary>
      public BaseImageVmInfo[] BaseImageVm_List(VirtualCenterId virtualCenter) {
         BaseImageVmInfo[] retVal = null;
         try {
            ViewApi.BaseImageVm_ListRequestType requestType = new ViewApi.BaseImageVm_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.virtualCenter = ((ViewApi.VirtualCenterId)(VIConvert.ToWsdlType(virtualCenter)));
            ViewApi.BaseImageVm_ListResponse param = ViewApiServiceProxy.BaseImageVm_List(new ViewApi.BaseImageVm_ListRequest(requestType));
            ViewApi.BaseImageVmInfo[] data = param.BaseImageVm_ListResponse1;
            // Converts the whole array in one ToVim call, and the cast requires the result to be a
            // BaseImageVmInfo[].
            retVal = ((BaseImageVmInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Follows the same flow as BaseImageVm_List with a DatacenterId in place of the
      /// VirtualCenterId. The element type of the reply is the same, so callers can handle both
      /// results alike.
      /// </summary>
      public BaseImageVmInfo[] BaseImageVm_ListByDatacenter(DatacenterId datacenter) {
         BaseImageVmInfo[] retVal = null;
         try {
            ViewApi.BaseImageVm_ListByDatacenterRequestType requestType = new ViewApi.BaseImageVm_ListByDatacenterRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.datacenter = ((ViewApi.DatacenterId)(VIConvert.ToWsdlType(datacenter)));
            ViewApi.BaseImageVm_ListByDatacenterResponse param = ViewApiServiceProxy.BaseImageVm_ListByDatacenter(new ViewApi.BaseImageVm_ListByDatacenterRequest(requestType));
            ViewApi.BaseImageVmInfo[] data = param.BaseImageVm_ListByDatacenterResponse1;
            retVal = ((BaseImageVmInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
