/*
 * Manages gateway-access users and groups on the remote service: create, get, delete and list.
 * Create returns a UserOrGroupId, which the get and delete calls accept. Each method sets _this
 * from MoRef and converts arguments with VIConvert.ToWsdlType. It calls ViewApiServiceProxy and
 * converts replies back with VIConvert.ToVim. A FaultException is rethrown as the exception
 * FaultUtility.HandleFault returns.
 */
namespace EvteTo.Hv {
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   public class GatewayAccessUserOrGroup : ViewBase {
      public GatewayAccessUserOrGroup(AlvoviaClient client,
                                      ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      /// <summary>
      /// Sends the converted gateway-access data and returns the UserOrGroupId for the new entry.
      /// </summary>
      public UserOrGroupId GatewayAccessUserOrGroup_Create(
         GatewayAccessUserOrGroupData data) {
         try {
            ViewApi.GatewayAccessUserOrGroup_CreateRequestType requestType =
               new ViewApi.GatewayAccessUserOrGroup_CreateRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.data = (ViewApi.GatewayAccessUserOrGroupData)VIConvert.ToWsdlType(data);
            ViewApi.GatewayAccessUserOrGroup_CreateResponse1 retVal =
               ViewApiServiceProxy.GatewayAccessUserOrGroup_Create(
                                 new ViewApi.GatewayAccessUserOrGroup_CreateRequest(requestType));
            ViewApi.UserOrGroupId result =
               retVal.GatewayAccessUserOrGroup_CreateResponse.returnval;
            // The id is unwrapped from returnval and converted back to the client-side
            // UserOrGroupId.
            return (UserOrGroupId)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Fetches one entry by the id that Create returns. It uses the same returnval unwrapping as
      /// Create.
      /// </summary>
      public GatewayAccessUserOrGroupInfo GatewayAccessUserOrGroup_Get(
         UserOrGroupId id) {
         try {
            ViewApi.GatewayAccessUserOrGroup_GetRequestType requestType =
               new ViewApi.GatewayAccessUserOrGroup_GetRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(id);
            ViewApi.GatewayAccessUserOrGroup_GetResponse1 retVal =
               ViewApiServiceProxy.GatewayAccessUserOrGroup_Get(
                                 new ViewApi.GatewayAccessUserOrGroup_GetRequest(requestType));
            ViewApi.GatewayAccessUserOrGroupInfo result =
               retVal.GatewayAccessUserOrGroup_GetResponse.returnval;
            return (GatewayAccessUserOrGroupInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends only the id; no value comes back.
      /// </summary>
      public void GatewayAccessUserOrGroup_Delete(
         UserOrGroupId id) {
         try {
            ViewApi.GatewayAccessUserOrGroup_DeleteRequestType requestType =
               new ViewApi.GatewayAccessUserOrGroup_DeleteRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(id);
            ViewApiServiceProxy.GatewayAccessUserOrGroup_Delete(
                                 new ViewApi.GatewayAccessUserOrGroup_DeleteRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Takes no arguments besides the implicit MoRef, so the request carries only _this.
      /// </summary>
      public GatewayAccessUserOrGroupInfo[] GatewayAccessUserOrGroup_List() {
         try {
            ViewApi.GatewayAccessUserOrGroup_ListRequestType requestType =
               new ViewApi.GatewayAccessUserOrGroup_ListRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            ViewApi.GatewayAccessUserOrGroup_ListResponse retVal =
               ViewApiServiceProxy.GatewayAccessUserOrGroup_List(
                                 new ViewApi.GatewayAccessUserOrGroup_ListRequest(requestType));
            // The list reply holds its array directly in the ...Response1 property, with no
            // returnval wrapper.
            ViewApi.GatewayAccessUserOrGroupInfo[] result =
               retVal.GatewayAccessUserOrGroup_ListResponse1;
            return (GatewayAccessUserOrGroupInfo[])VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
