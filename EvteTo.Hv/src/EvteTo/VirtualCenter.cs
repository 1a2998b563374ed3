/*
 * Wraps remote operations on VirtualCenter records addressed by VirtualCenterId. Arguments go
 * through VIConvert.ToWsdlType, the request targets the inherited MoRef via ViewApiServiceProxy,
 * and any reply comes back through VIConvert.ToVim. Creation takes a VirtualCenterSpec and returns
 * the id that the get, update and delete calls accept, while listing takes no filter. No state is
 * kept here, and service faults surface as the exception FaultUtility.HandleFault returns.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class VirtualCenter : ViewBase {

public VirtualCenter(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// The spec is converted whole, and the new id comes from the reply's nested returnval.
/// </summary>
public VirtualCenterId VirtualCenter_Create(VirtualCenterSpec spec) {
      try {
         VirtualCenter_CreateRequestType requestType = new VirtualCenter_CreateRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.spec = (ViewApi.VirtualCenterSpec) VIConvert.ToWsdlType(spec);
         VirtualCenter_CreateResponse1 resultType = ViewApiServiceProxy.VirtualCenter_Create(new VirtualCenter_CreateRequest(requestType));
         ViewApi.VirtualCenterId resultVal = resultType.VirtualCenter_CreateResponse.returnval;
         return (VirtualCenterId) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         // Exception types other than FaultException are not caught and reach the caller
         // unchanged.
         throw FaultUtility.HandleFault(e);
      }
}

public VirtualCenterInfo VirtualCenter_Get(VirtualCenterId id) {
      try {
         VirtualCenter_GetRequestType requestType = new VirtualCenter_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(id);
         VirtualCenter_GetResponse1 resultType = ViewApiServiceProxy.VirtualCenter_Get(new VirtualCenter_GetRequest(requestType));
         ViewApi.VirtualCenterInfo resultVal = resultType.VirtualCenter_GetResponse.returnval;
         return (VirtualCenterInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Nothing is set on the request beyond _this, and the result array sits directly on the response
/// message.
/// </summary>
public VirtualCenterInfo[] VirtualCenter_List() {
      try {
         VirtualCenter_ListRequestType requestType = new VirtualCenter_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         VirtualCenter_ListResponse resultType = ViewApiServiceProxy.VirtualCenter_List(new VirtualCenter_ListRequest(requestType));
         ViewApi.VirtualCenterInfo[] resultVal = resultType.VirtualCenter_ListResponse1;
         return (VirtualCenterInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// The updates are converted as one MapEntry array and sent with the id in one request. Nothing is
/// returned, so only the absence of an exception shows success.
/// </summary>
public void VirtualCenter_Update(VirtualCenterId id, MapEntry[] updates) {
      try {
         VirtualCenter_UpdateRequestType requestType = new VirtualCenter_UpdateRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(id);
         requestType.updates = (ViewApi.MapEntry[]) VIConvert.ToWsdlType(updates);
         VirtualCenter_UpdateResponse1 resultType = ViewApiServiceProxy.VirtualCenter_Update(new VirtualCenter_UpdateRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// This method is void, and nothing from the delete reply is passed back to the caller.
/// </summary>
public void VirtualCenter_Delete(VirtualCenterId id) {
      try {
         VirtualCenter_DeleteRequestType requestType = new VirtualCenter_DeleteRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(id);
         VirtualCenter_DeleteResponse1 resultType = ViewApiServiceProxy.VirtualCenter_Delete(new VirtualCenter_DeleteRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
