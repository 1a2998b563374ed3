/*
 * Lists VirtualDiskInfo entries for a VirtualCenterId and DatastoreId pair through one remote
 * call. Both ids and the inherited MoRef are converted with VIConvert.ToWsdlType, and the reply
 * array comes back through VIConvert.ToVim.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class VirtualDisk : ViewBase {

public VirtualDisk(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// Both ids are converted on their own and sent in the same request, and a FaultException is
/// rethrown as whatever FaultUtility.HandleFault returns.
/// </summary>
public VirtualDiskInfo[] VirtualDisk_List(VirtualCenterId virtualCenter, DatastoreId datastore) {
      try {
         VirtualDisk_ListRequestType requestType = new VirtualDisk_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         requestType.datastore = (ViewApi.DatastoreId) VIConvert.ToWsdlType(datastore);
         VirtualDisk_ListResponse resultType = ViewApiServiceProxy.VirtualDisk_List(new VirtualDisk_ListRequest(requestType));
         ViewApi.VirtualDiskInfo[] resultVal = resultType.VirtualDisk_ListResponse1;
         return (VirtualDiskInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}
} // end class
} // end namespace Hv
} // end namespace EvteTo
