using System.Collections.Generic;

namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for security servers. It offers get, update and list operations.
   /// </summary>
   public
   class SecurityServer : ViewBase {
      
      public SecurityServer(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Get security server.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View security servers</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of security server.</param>
      /// <returns>Security server.</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If no security server with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public SecurityServerInfo SecurityServer_Get(SecurityServerId id) {
         // This stays null until the reply has been converted. A fault throws before any return.
         SecurityServerInfo o = null;
         try {
            ViewApi.SecurityServer_GetRequestType requestType = new ViewApi.SecurityServer_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The id is converted to its WSDL form before sending.
            requestType.id = ((ViewApi.SecurityServerId)(VIConvert.ToWsdlType(id)));
            ViewApi.SecurityServer_GetResponse1 res = ViewApiServiceProxy.SecurityServer_Get(new ViewApi.SecurityServer_GetRequest(requestType));
            ViewApi.SecurityServerInfo ret = res.SecurityServer_GetResponse.returnval;
            o = ((SecurityServerInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Update security server.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View security servers</li>
      /// <li>Manage security servers</li>
      /// <li>Update security servers</li>
      /// </p>
      /// </summary>
      /// <param name="id">Id of security server</param>
      /// <param name="updates">Updates to be applied.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no security server found with specified id.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// If invalid public address is specified.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public void SecurityServer_Update(SecurityServerId id, MapEntry[] updates) {
         // Update returns nothing. An invalid value is reported as a translated fault.
         try {
            ViewApi.SecurityServer_UpdateRequestType requestType = new ViewApi.SecurityServer_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.SecurityServerId)(VIConvert.ToWsdlType(id)));
            // The updates are sent as converted MapEntry pairs.
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApi.SecurityServer_UpdateResponse1 res = ViewApiServiceProxy.SecurityServer_Update(new ViewApi.SecurityServer_UpdateRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Get all the security servers.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View security servers</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <returns>List of security servers.</returns>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public SecurityServerInfo[] SecurityServer_List() {
         // The list is read from SecurityServer_ListResponse1 directly, not from a returnval
         // field.
         SecurityServerInfo[] o = null;
         try {
            ViewApi.SecurityServer_ListRequestType requestType = new ViewApi.SecurityServer_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.SecurityServer_ListResponse res = ViewApiServiceProxy.SecurityServer_List(new ViewApi.SecurityServer_ListRequest(requestType));
            ViewApi.SecurityServerInfo[] ret = res.SecurityServer_ListResponse1;
            // Whether an empty list is null or an empty array depends on the service and on
            // VIConvert.
            o = ((SecurityServerInfo[])(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
