/*
 * Reads and changes policy settings through the ViewApi service, keyed by a resource EntityId and,
 * for most operations, a UserOrGroupId. Update applies map entries, Set sends a whole
 * PoliciesSettings object, Clear sends only the resource and user or group pair, and Get, List and
 * ListUnentitledPolicies read settings back. Every method sets _this from the inherited MoRef,
 * converts arguments with VIConvert.ToWsdlType, calls ViewApiServiceProxy and converts results
 * with VIConvert.ToVim; a FaultException becomes the exception FaultUtility.HandleFault returns.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   public class Policies : ViewBase {

      public Policies(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <param name="updates">Updates to make in the opaque string maps.  Updates are made in the order they appear in the array</param>
      public void Policies_Update(EntityId resource, UserOrGroupId userOrGroup, MapEntry[] updates) {
         try {
            ViewApi.Policies_UpdateRequestType requestValues_ = new ViewApi.Policies_UpdateRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.resource = (ViewApi.EntityId)VIConvert.ToWsdlType(resource);
            requestValues_.userOrGroup = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userOrGroup);
            // Unlike Policies_Set, this sends individual map entries rather than a complete
            // settings object, and all of the entries go in one request.
            requestValues_.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApi.Policies_UpdateResponse1 response_ = ViewApiServiceProxy.Policies_Update(new ViewApi.Policies_UpdateRequest(requestValues_));
         } catch (FaultException exception_) {
            // Only FaultException is caught; an InvalidCastException from one of the conversion
            // casts above reaches the caller unchanged.
            throw FaultUtility.HandleFault(exception_);
         }
      }

      /// <summary>
      /// Takes the whole PoliciesSettings object for the resource and user or group pair and
      /// converts it in one ToWsdlType call.
      /// </summary>
      public void Policies_Set(EntityId resource, UserOrGroupId userOrGroup, PoliciesSettings settings) {
         try {
            ViewApi.Policies_SetRequestType requestValues_ = new ViewApi.Policies_SetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.resource = (ViewApi.EntityId)VIConvert.ToWsdlType(resource);
            requestValues_.userOrGroup = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userOrGroup);
            requestValues_.settings = (ViewApi.PoliciesSettings)VIConvert.ToWsdlType(settings);
            ViewApi.Policies_SetResponse1 response_ = ViewApiServiceProxy.Policies_Set(new ViewApi.Policies_SetRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      /// <summary>
      /// Both resource and userOrGroup are sent, so the result is for that one pair; Policies_List
      /// drops userOrGroup and reads by resource alone.
      /// </summary>
      public PoliciesInfo Policies_Get(EntityId resource, UserOrGroupId userOrGroup) {
         PoliciesInfo result_ = null;
         try {
            ViewApi.Policies_GetRequestType requestValues_ = new ViewApi.Policies_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.resource = (ViewApi.EntityId)VIConvert.ToWsdlType(resource);
            requestValues_.userOrGroup = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userOrGroup);
            ViewApi.Policies_GetResponse1 response_ = ViewApiServiceProxy.Policies_Get(new ViewApi.Policies_GetRequest(requestValues_));
            ViewApi.PoliciesInfo response = response_.Policies_GetResponse.returnval;
            result_ = (PoliciesInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      public PoliciesInfo[] Policies_List(EntityId resource) {
         PoliciesInfo[] result_ = null;
         try {
            ViewApi.Policies_ListRequestType requestValues_ = new ViewApi.Policies_ListRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.resource = (ViewApi.EntityId)VIConvert.ToWsdlType(resource);
            ViewApi.Policies_ListResponse response_ = ViewApiServiceProxy.Policies_List(new ViewApi.Policies_ListRequest(requestValues_));
            // The array comes directly from Policies_ListResponse1 rather than from a returnval
            // field.
            ViewApi.PoliciesInfo[] response = response_.Policies_ListResponse1;
            result_ = (PoliciesInfo[])VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// The only read here that takes no resource; the request holds just _this, and the array
      /// arrives directly in Policies_ListUnentitledPoliciesResponse1.
      /// </summary>
      public PoliciesInfo[] Policies_ListUnentitledPolicies() {
         PoliciesInfo[] result_ = null;
         try {
            ViewApi.Policies_ListUnentitledPoliciesRequestType requestValues_ = new ViewApi.Policies_ListUnentitledPoliciesRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.Policies_ListUnentitledPoliciesResponse response_ = ViewApiServiceProxy.Policies_ListUnentitledPolicies(new ViewApi.Policies_ListUnentitledPoliciesRequest(requestValues_));
            ViewApi.PoliciesInfo[] response = response_.Policies_ListUnentitledPoliciesResponse1;
            result_ = (PoliciesInfo[])VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Sends the same resource and user or group pair as Get and Set but no settings, and returns
      /// nothing, so success shows only as the absence of an exception.
      /// </summary>
      public void Policies_Clear(EntityId resource, UserOrGroupId userOrGroup) {
         try {
            ViewApi.Policies_ClearRequestType requestValues_ = new ViewApi.Policies_ClearRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.resource = (ViewApi.EntityId)VIConvert.ToWsdlType(resource);
            requestValues_.userOrGroup = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userOrGroup);
            ViewApi.Policies_ClearResponse1 response_ = ViewApiServiceProxy.Policies_Clear(new ViewApi.Policies_ClearRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

   }
}
