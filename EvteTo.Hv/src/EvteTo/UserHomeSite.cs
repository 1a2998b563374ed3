/*
 * Wraps a remote user-home-site object with a convert, call and convert-back pattern. Arguments go
 * through VIConvert.ToWsdlType, the request targets the inherited MoRef via ViewApiServiceProxy,
 * and replies come back through VIConvert.ToVim. Records are created, read and deleted by
 * UserHomeSiteId. Other lookups are keyed by a UserOrGroupId: a plain list, and two resolve calls
 * that pair the user with either a GlobalEntitlementId or a GlobalApplicationEntitlementId. No
 * state is kept beyond what ViewBase holds, so each call stands alone, and service faults surface
 * only as the exception FaultUtility.HandleFault returns.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class UserHomeSite : ViewBase {

/// <summary>
/// Forwards both arguments to ViewBase unchanged.
/// </summary>
public UserHomeSite(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// The returned UserHomeSiteId is the key that Get, GetInfos and Delete accept.
/// </summary>
public UserHomeSiteId UserHomeSite_Create(UserHomeSiteBase @base) {
      try {
         UserHomeSite_CreateRequestType requestType = new UserHomeSite_CreateRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.@base = (ViewApi.UserHomeSiteBase) VIConvert.ToWsdlType(@base);
         UserHomeSite_CreateResponse1 resultType = ViewApiServiceProxy.UserHomeSite_Create(new UserHomeSite_CreateRequest(requestType));
         // This is a single-value reply, so the id is read from returnval inside the nested
         // response.
         ViewApi.UserHomeSiteId resultVal = resultType.UserHomeSite_CreateResponse.returnval;
         return (UserHomeSiteId) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         // Only FaultException is translated; any other exception passes through untouched.
         throw FaultUtility.HandleFault(e);
      }
}

public UserHomeSiteInfo UserHomeSite_Get(UserHomeSiteId id) {
      try {
         UserHomeSite_GetRequestType requestType = new UserHomeSite_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.UserHomeSiteId) VIConvert.ToWsdlType(id);
         UserHomeSite_GetResponse1 resultType = ViewApiServiceProxy.UserHomeSite_Get(new UserHomeSite_GetRequest(requestType));
         ViewApi.UserHomeSiteInfo resultVal = resultType.UserHomeSite_GetResponse.returnval;
         return (UserHomeSiteInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// All ids go in one request, and the infos come back as one array read directly off the response
/// message.
/// </summary>
public UserHomeSiteInfo[] UserHomeSite_GetInfos(UserHomeSiteId[] ids) {
      try {
         UserHomeSite_GetInfosRequestType requestType = new UserHomeSite_GetInfosRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.ids = (ViewApi.UserHomeSiteId[]) VIConvert.ToWsdlType(ids);
         UserHomeSite_GetInfosResponse resultType = ViewApiServiceProxy.UserHomeSite_GetInfos(new UserHomeSite_GetInfosRequest(requestType));
         ViewApi.UserHomeSiteInfo[] resultVal = resultType.UserHomeSite_GetInfosResponse1;
         return (UserHomeSiteInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Unlike Get, this is keyed by a user or group rather than by a home-site id, and it returns an
/// array of infos.
/// </summary>
public UserHomeSiteInfo[] UserHomeSite_List(UserOrGroupId userOrGroup) {
      try {
         UserHomeSite_ListRequestType requestType = new UserHomeSite_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.userOrGroup = (ViewApi.UserOrGroupId) VIConvert.ToWsdlType(userOrGroup);
         UserHomeSite_ListResponse resultType = ViewApiServiceProxy.UserHomeSite_List(new UserHomeSite_ListRequest(requestType));
         ViewApi.UserHomeSiteInfo[] resultVal = resultType.UserHomeSite_ListResponse1;
         return (UserHomeSiteInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Nothing is returned, so success is shown only by returning without an exception.
/// </summary>
public void UserHomeSite_Delete(UserHomeSiteId id) {
      try {
         UserHomeSite_DeleteRequestType requestType = new UserHomeSite_DeleteRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.UserHomeSiteId) VIConvert.ToWsdlType(id);
         UserHomeSite_DeleteResponse1 resultType = ViewApiServiceProxy.UserHomeSite_Delete(new UserHomeSite_DeleteRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Both ids are converted on their own and sent in the same request, and the reply array is
/// converted back as a whole.
/// </summary>
public UserHomeSiteInfo[] UserHomeSite_Resolve(UserOrGroupId user, GlobalEntitlementId globalEntitlement) {
      try {
         UserHomeSite_ResolveRequestType requestType = new UserHomeSite_ResolveRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.user = (ViewApi.UserOrGroupId) VIConvert.ToWsdlType(user);
         requestType.globalEntitlement = (ViewApi.GlobalEntitlementId) VIConvert.ToWsdlType(globalEntitlement);
         UserHomeSite_ResolveResponse resultType = ViewApiServiceProxy.UserHomeSite_Resolve(new UserHomeSite_ResolveRequest(requestType));
         ViewApi.UserHomeSiteInfo[] resultVal = resultType.UserHomeSite_ResolveResponse1;
         return (UserHomeSiteInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Same shape as UserHomeSite_Resolve, but it takes a GlobalApplicationEntitlementId and calls the
/// matching ResolveForGAE operation.
/// </summary>
public UserHomeSiteInfo[] UserHomeSite_ResolveForGAE(UserOrGroupId user, GlobalApplicationEntitlementId globalApplicationEntitlement) {
      try {
         UserHomeSite_ResolveForGAERequestType requestType = new UserHomeSite_ResolveForGAERequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.user = (ViewApi.UserOrGroupId) VIConvert.ToWsdlType(user);
         requestType.globalApplicationEntitlement = (ViewApi.GlobalApplicationEntitlementId) VIConvert.ToWsdlType(globalApplicationEntitlement);
         UserHomeSite_ResolveForGAEResponse resultType = ViewApiServiceProxy.UserHomeSite_ResolveForGAE(new UserHomeSite_ResolveForGAERequest(requestType));
         ViewApi.UserHomeSiteInfo[] resultVal = resultType.UserHomeSite_ResolveForGAEResponse1;
         return (UserHomeSiteInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
