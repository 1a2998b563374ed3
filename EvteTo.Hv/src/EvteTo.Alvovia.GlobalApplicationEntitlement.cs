/*
 * Manages global application entitlements on the remote service: create, get, update and delete.
 * Create returns the GlobalApplicationEntitlementId that the other three methods take. Each method
 * sets _this from MoRef and converts arguments through VIConvert.ToWsdlType. It calls
 * ViewApiServiceProxy and converts the single-value reply back from returnval with
 * VIConvert.ToVim. A FaultException is rethrown as the exception FaultUtility.HandleFault returns.
 */
namespace EvteTo.Hv {
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   public class GlobalApplicationEntitlement : ViewBase {
      public GlobalApplicationEntitlement(AlvoviaClient client,
                                          ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      public GlobalApplicationEntitlementId GlobalApplicationEntitlement_Create(
         GlobalApplicationEntitlementBase @base) {
         try {
            ViewApi.GlobalApplicationEntitlement_CreateRequestType requestType =
               new ViewApi.GlobalApplicationEntitlement_CreateRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            // The base entitlement data is mapped to the service type and becomes the body of the
            // create request.
            requestType.@base = (ViewApi.GlobalApplicationEntitlementBase)VIConvert.ToWsdlType(@base);
            ViewApi.GlobalApplicationEntitlement_CreateResponse1 retVal =
               ViewApiServiceProxy.GlobalApplicationEntitlement_Create(
                                 new ViewApi.GlobalApplicationEntitlement_CreateRequest(requestType));
            ViewApi.GlobalApplicationEntitlementId result =
               retVal.GlobalApplicationEntitlement_CreateResponse.returnval;
            // The new id is unwrapped from returnval, converted to the client type, and used as
            // the key for the Get, Update and Delete calls.
            return (GlobalApplicationEntitlementId)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Reads one entitlement by id; the reply is unwrapped from returnval in the same way as in
      /// create.
      /// </summary>
      public GlobalApplicationEntitlementInfo GlobalApplicationEntitlement_Get(
         GlobalApplicationEntitlementId id) {
         try {
            ViewApi.GlobalApplicationEntitlement_GetRequestType requestType =
               new ViewApi.GlobalApplicationEntitlement_GetRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.GlobalApplicationEntitlementId)VIConvert.ToWsdlType(id);
            ViewApi.GlobalApplicationEntitlement_GetResponse1 retVal =
               ViewApiServiceProxy.GlobalApplicationEntitlement_Get(
                                 new ViewApi.GlobalApplicationEntitlement_GetRequest(requestType));
            ViewApi.GlobalApplicationEntitlementInfo result =
               retVal.GlobalApplicationEntitlement_GetResponse.returnval;
            return (GlobalApplicationEntitlementInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends the id with a converted array of update entries. The method returns nothing, so
      /// success means no exception was thrown.
      /// </summary>
      public void GlobalApplicationEntitlement_Update(
         GlobalApplicationEntitlementId id,
         MapEntry[] updates) {
         try {
            ViewApi.GlobalApplicationEntitlement_UpdateRequestType requestType =
               new ViewApi.GlobalApplicationEntitlement_UpdateRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.GlobalApplicationEntitlementId)VIConvert.ToWsdlType(id);
            requestType.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApiServiceProxy.GlobalApplicationEntitlement_Update(
                                 new ViewApi.GlobalApplicationEntitlement_UpdateRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends only the id; a failure surfaces as the exception from HandleFault.
      /// </summary>
      public void GlobalApplicationEntitlement_Delete(
         GlobalApplicationEntitlementId id) {
         try {
            ViewApi.GlobalApplicationEntitlement_DeleteRequestType requestType =
               new ViewApi.GlobalApplicationEntitlement_DeleteRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.GlobalApplicationEntitlementId)VIConvert.ToWsdlType(id);
            ViewApiServiceProxy.GlobalApplicationEntitlement_Delete(
                                 new ViewApi.GlobalApplicationEntitlement_DeleteRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
