/*
 * Wraps a remote user-entitlement object. Each method converts its arguments to wire types with
 * VIConvert.ToWsdlType and sends them through ViewApiServiceProxy, with the inherited MoRef as the
 * target. Any reply comes back through VIConvert.ToVim. The class keeps no state of its own beyond
 * what its constructor hands to ViewBase, so the calls need no set order. The ids that the create
 * calls return are the types that the get and delete calls accept, and service faults leave only
 * as the exception FaultUtility.HandleFault returns.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

/// <summary>
/// Single and batch calls come in pairs, and the batch forms carry the whole array in one request.
/// </summary>
public class UserEntitlement : ViewBase {

/// <summary>
/// Both arguments go to ViewBase unchanged; the MoRef every method sends as _this is inherited from
/// there.
/// </summary>
public UserEntitlement(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

public UserEntitlementId UserEntitlement_Create(UserEntitlementBase @base) {
      try {
         UserEntitlement_CreateRequestType requestType = new UserEntitlement_CreateRequestType();
         // _this names the server-side object the call acts on, so it is converted to the wire
         // reference type first.
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.@base = (ViewApi.UserEntitlementBase) VIConvert.ToWsdlType(@base);
         // The request type is wrapped once more in a request message, and the method waits for
         // the proxy's reply or fault before going on.
         UserEntitlement_CreateResponse1 resultType = ViewApiServiceProxy.UserEntitlement_Create(new UserEntitlement_CreateRequest(requestType));
         // Single-value replies nest the result under returnval, while the batch replies expose
         // their array directly on the response message.
         ViewApi.UserEntitlementId resultVal = resultType.UserEntitlement_CreateResponse.returnval;
         return (UserEntitlementId) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         // Only FaultException and its subclasses are caught here. Other errors, including a
         // failed cast of the converted result, reach the caller unchanged.
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Every base travels in one request, and one array comes back from that single call.
/// </summary>
public UserEntitlementId[] UserEntitlement_CreateUserEntitlements(UserEntitlementBase[] bases) {
      try {
         UserEntitlement_CreateUserEntitlementsRequestType requestType = new UserEntitlement_CreateUserEntitlementsRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.bases = (ViewApi.UserEntitlementBase[]) VIConvert.ToWsdlType(bases);
         UserEntitlement_CreateUserEntitlementsResponse resultType = ViewApiServiceProxy.UserEntitlement_CreateUserEntitlements(new UserEntitlement_CreateUserEntitlementsRequest(requestType));
         ViewApi.UserEntitlementId[] resultVal = resultType.UserEntitlement_CreateUserEntitlementsResponse1;
         return (UserEntitlementId[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

public UserEntitlementInfo UserEntitlement_Get(UserEntitlementId id) {
      try {
         UserEntitlement_GetRequestType requestType = new UserEntitlement_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.UserEntitlementId) VIConvert.ToWsdlType(id);
         UserEntitlement_GetResponse1 resultType = ViewApiServiceProxy.UserEntitlement_Get(new UserEntitlement_GetRequest(requestType));
         ViewApi.UserEntitlementInfo resultVal = resultType.UserEntitlement_GetResponse.returnval;
         return (UserEntitlementInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

public UserEntitlementInfo[] UserEntitlement_GetInfos(UserEntitlementId[] ids) {
      try {
         UserEntitlement_GetInfosRequestType requestType = new UserEntitlement_GetInfosRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.ids = (ViewApi.UserEntitlementId[]) VIConvert.ToWsdlType(ids);
         UserEntitlement_GetInfosResponse resultType = ViewApiServiceProxy.UserEntitlement_GetInfos(new UserEntitlement_GetInfosRequest(requestType));
         ViewApi.UserEntitlementInfo[] resultVal = resultType.UserEntitlement_GetInfosResponse1;
         return (UserEntitlementInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Nothing is returned, so finishing without an exception is the only sign that the delete went
/// through.
/// </summary>
public void UserEntitlement_Delete(UserEntitlementId id) {
      try {
         UserEntitlement_DeleteRequestType requestType = new UserEntitlement_DeleteRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.UserEntitlementId) VIConvert.ToWsdlType(id);
         UserEntitlement_DeleteResponse1 resultType = ViewApiServiceProxy.UserEntitlement_Delete(new UserEntitlement_DeleteRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// All ids go in one request, so a fault surfaces as a single exception for the whole call.
/// </summary>
public void UserEntitlement_DeleteUserEntitlements(UserEntitlementId[] ids) {
      try {
         UserEntitlement_DeleteUserEntitlementsRequestType requestType = new UserEntitlement_DeleteUserEntitlementsRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.ids = (ViewApi.UserEntitlementId[]) VIConvert.ToWsdlType(ids);
         UserEntitlement_DeleteUserEntitlementsResponse1 resultType = ViewApiServiceProxy.UserEntitlement_DeleteUserEntitlements(new UserEntitlement_DeleteUserEntitlementsRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
