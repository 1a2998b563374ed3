/*
 * Wraps remote ViewComposerDomainAdministrator operations. Each method converts its arguments with
 * VIConvert.ToWsdlType, sends them through ViewApiServiceProxy with the inherited MoRef as the
 * target, and converts any reply back with VIConvert.ToVim. Records are addressed by the
 * ViewComposerDomainAdministratorId that creation returns, while listing is scoped by a
 * VirtualCenterId. The class holds no state of its own, so the only order needed is having an id
 * before the calls that take one. Service faults come out as the exception
 * FaultUtility.HandleFault returns.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class ViewComposerDomainAdministrator : ViewBase {

public ViewComposerDomainAdministrator(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// The spec is converted whole, and the new id is read from the nested returnval of the reply.
/// </summary>
public ViewComposerDomainAdministratorId ViewComposerDomainAdministrator_Create(ViewComposerDomainAdministratorSpec spec) {
      try {
         ViewComposerDomainAdministrator_CreateRequestType requestType = new ViewComposerDomainAdministrator_CreateRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.spec = (ViewApi.ViewComposerDomainAdministratorSpec) VIConvert.ToWsdlType(spec);
         ViewComposerDomainAdministrator_CreateResponse1 resultType = ViewApiServiceProxy.ViewComposerDomainAdministrator_Create(new ViewComposerDomainAdministrator_CreateRequest(requestType));
         ViewApi.ViewComposerDomainAdministratorId resultVal = resultType.ViewComposerDomainAdministrator_CreateResponse.returnval;
         return (ViewComposerDomainAdministratorId) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         // Only FaultException is caught and replaced. Other exceptions, including a failed cast
         // of the converted result, propagate as they are.
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// The info is read from the nested returnval before being converted back.
/// </summary>
public ViewComposerDomainAdministratorInfo ViewComposerDomainAdministrator_Get(ViewComposerDomainAdministratorId id) {
      try {
         ViewComposerDomainAdministrator_GetRequestType requestType = new ViewComposerDomainAdministrator_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.ViewComposerDomainAdministratorId) VIConvert.ToWsdlType(id);
         ViewComposerDomainAdministrator_GetResponse1 resultType = ViewApiServiceProxy.ViewComposerDomainAdministrator_Get(new ViewComposerDomainAdministrator_GetRequest(requestType));
         ViewApi.ViewComposerDomainAdministratorInfo resultVal = resultType.ViewComposerDomainAdministrator_GetResponse.returnval;
         return (ViewComposerDomainAdministratorInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// This call is scoped by a VirtualCenterId rather than an administrator id, and its array is read
/// directly off the response message.
/// </summary>
public ViewComposerDomainAdministratorInfo[] ViewComposerDomainAdministrator_List(VirtualCenterId virtualCenter) {
      try {
         ViewComposerDomainAdministrator_ListRequestType requestType = new ViewComposerDomainAdministrator_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         ViewComposerDomainAdministrator_ListResponse resultType = ViewApiServiceProxy.ViewComposerDomainAdministrator_List(new ViewComposerDomainAdministrator_ListRequest(requestType));
         ViewApi.ViewComposerDomainAdministratorInfo[] resultVal = resultType.ViewComposerDomainAdministrator_ListResponse1;
         return (ViewComposerDomainAdministratorInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// The updates are converted as one MapEntry array and sent with the id in a single request.
/// Nothing is returned, so only the absence of an exception signals success.
/// </summary>
public void ViewComposerDomainAdministrator_Update(ViewComposerDomainAdministratorId id, MapEntry[] updates) {
      try {
         ViewComposerDomainAdministrator_UpdateRequestType requestType = new ViewComposerDomainAdministrator_UpdateRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.ViewComposerDomainAdministratorId) VIConvert.ToWsdlType(id);
         requestType.updates = (ViewApi.MapEntry[]) VIConvert.ToWsdlType(updates);
         ViewComposerDomainAdministrator_UpdateResponse1 resultType = ViewApiServiceProxy.ViewComposerDomainAdministrator_Update(new ViewComposerDomainAdministrator_UpdateRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Like Update, this reports success only by finishing without an exception.
/// </summary>
public void ViewComposerDomainAdministrator_Delete(ViewComposerDomainAdministratorId id) {
      try {
         ViewComposerDomainAdministrator_DeleteRequestType requestType = new ViewComposerDomainAdministrator_DeleteRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.ViewComposerDomainAdministratorId) VIConvert.ToWsdlType(id);
         ViewComposerDomainAdministrator_DeleteResponse1 resultType = ViewApiServiceProxy.ViewComposerDomainAdministrator_Delete(new ViewComposerDomainAdministrator_DeleteRequest(requestType));
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
