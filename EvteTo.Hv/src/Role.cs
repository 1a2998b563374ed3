using System.Collections.Generic;

namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for role administration. All calls target this object's MoRef and
   /// translate faults.
   /// </summary>
   public
   class Role : ViewBase {
      
      /// <summary>
      /// The client and MoRef are passed to ViewBase. MoRef becomes _this in every request.
      /// </summary>
      public Role(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Create a role
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>Add global roles</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="base">Role description.</param>
      /// <returns>RoleId of newly created role.</returns>
      /// <exception cref="Vim.InvalidArgument">
      /// If name is empty or contains invalid characters.
      /// </exception>
      /// <exception cref="Vim.DuplicateName">
      /// If a role with the same name exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public RoleId Role_Create(RoleBase @base) {
         // This stays null until the new role's id has been converted. A fault throws before any
         // return.
         RoleId moRef = null;
         try {
            ViewApi.Role_CreateRequestType requestType = new ViewApi.Role_CreateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The parameter is named "base", so it needs the @ prefix to be used as an identifier.
            // The request field is named the same way.
            requestType.@base = ((ViewApi.RoleBase)(VIConvert.ToWsdlType(@base)));
            ViewApi.Role_CreateResponse1 res = ViewApiServiceProxy.Role_Create(new ViewApi.Role_CreateRequest(requestType));
            ViewApi.RoleId ret = res.Role_CreateResponse.returnval;
            // The cast must match the WSDL RoleId that was read from
            // Role_CreateResponse.returnval.
            moRef = ((RoleId)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return moRef;
      }
      
      /// <summary>
      /// Get the role.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of the role.</param>
      /// <returns>Role.</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If no role with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public RoleInfo Role_Get(RoleId id) {
         // This stays null until the reply has been converted.
         RoleInfo o = null;
         try {
            ViewApi.Role_GetRequestType requestType = new ViewApi.Role_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RoleId)(VIConvert.ToWsdlType(id)));
            ViewApi.Role_GetResponse1 res = ViewApiServiceProxy.Role_Get(new ViewApi.Role_GetRequest(requestType));
            ViewApi.RoleInfo ret = res.Role_GetResponse.returnval;
            o = ((RoleInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Update a role.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>Add global roles</li>
      /// <li>Modify global roles</li>
      /// <li>Manage global permissions and roles</li>
      /// <li>Manage global configuration</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of the role.</param>
      /// <param name="updates">Updates to be applied.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no role with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.CannotDeleteBuiltinEntities">
      /// Cannot update builtin role.
      /// </exception>
      public void Role_Update(RoleId id, MapEntry[] updates) {
         // Update returns nothing. The service rejects changes to builtin roles with a fault that
         // is translated here.
         try {
            ViewApi.Role_UpdateRequestType requestType = new ViewApi.Role_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RoleId)(VIConvert.ToWsdlType(id)));
            // The updates are sent as converted MapEntry pairs, one per property.
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApi.Role_UpdateResponse1 res = ViewApiServiceProxy.Role_Update(new ViewApi.Role_UpdateRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Delete a role.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>Add global roles</li>
      /// <li>Modify global roles</li>
      /// <li>Delete global roles</li>
      /// <li>Manage global permissions and roles</li>
      /// <li>Manage global configuration</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of the role.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no role with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.CannotDeleteBuiltinEntities">
      /// Cannot delete builtin role.
      /// </exception>
      /// <exception cref="Vim.RoleInUse">
      /// The role is still associated with users or groups.
      /// </exception>
      public void Role_Delete(RoleId id) {
         // Delete returns nothing. Refusals, such as for a role still in use, arrive as faults.
         try {
            ViewApi.Role_DeleteRequestType requestType = new ViewApi.Role_DeleteRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RoleId)(VIConvert.ToWsdlType(id)));
            ViewApi.Role_DeleteResponse1 res = ViewApiServiceProxy.Role_Delete(new ViewApi.Role_DeleteRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Get all the roles.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <returns>List of roles.</returns>
      public RoleInfo[] Role_List() {
         // The list is read from Role_ListResponse1 directly, not from a returnval field.
         RoleInfo[] o = null;
         try {
            ViewApi.Role_ListRequestType requestType = new ViewApi.Role_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.Role_ListResponse res = ViewApiServiceProxy.Role_List(new ViewApi.Role_ListRequest(requestType));
            // Whether no roles gives null or an empty array depends on the service and on
            // VIConvert.
            ViewApi.RoleInfo[] ret = res.Role_ListResponse1;
            o = ((RoleInfo[])(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
