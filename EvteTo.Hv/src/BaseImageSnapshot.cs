//****************************************
// BASE IMAGE SNAPSHOT
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Exposes a single listing operation on the server object MoRef names.
   /// </summary>
   public class BaseImageSnapshot : ViewBase {
      public BaseImageSnapshot(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// Lists snapshot info for one base image VM. The BaseImageVmId is converted to its wire
      /// type, and the array read directly off the reply's Response1 member is converted back in
      /// one ToVim call and cast to BaseImageSnapshotInfo[].
      /// </summary>
      public BaseImageSnapshotInfo[] BaseImageSnapshot_List(BaseImageVmId baseImageVm) {
         BaseImageSnapshotInfo[] retVal = null;
         try {
            ViewApi.BaseImageSnapshot_ListRequestType requestType = new ViewApi.BaseImageSnapshot_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.baseImageVm = ((ViewApi.BaseImageVmId)(VIConvert.ToWsdlType(baseImageVm)));
            ViewApi.BaseImageSnapshot_ListResponse param = ViewApiServiceProxy.BaseImageSnapshot_List(new ViewApi.BaseImageSnapshot_ListRequest(requestType));
            ViewApi.BaseImageSnapshotInfo[] data = param.BaseImageSnapshot_ListResponse1;
            retVal = ((BaseImageSnapshotInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
