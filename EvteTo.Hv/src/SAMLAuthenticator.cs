using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for SAML authenticator administration. It follows the same request
   /// pattern as the RADIUS wrapper.
   /// </summary>
   public
   class SAMLAuthenticator : ViewBase {
      
      /// <summary>
      /// The client and MoRef are passed to ViewBase. MoRef becomes _this in every request.
      /// </summary>
      public SAMLAuthenticator(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Create SAML authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>administer Saml authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="spec">Specification to create SAML authenticator.</param>
      /// <returns>Object ID of SAML authenticator</returns>
      /// <exception cref="Vim.DuplicateName">
      /// If an SAML authenticator with the same name already exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.IOException">
      /// Something wrong about I/O.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// URI is Invalid.
      /// </exception>
      public SAMLAuthenticatorId SAMLAuthenticator_Create(SAMLAuthenticatorSpec spec) {
         // This stays null until the created id has been converted. A fault throws before any
         // return.
         SAMLAuthenticatorId moRef = null;
         try {
            ViewApi.SAMLAuthenticator_CreateRequestType requestType = new ViewApi.SAMLAuthenticator_CreateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The spec is converted to its WSDL type, since the proxy requests accept only ViewApi
            // types.
            requestType.spec = ((ViewApi.SAMLAuthenticatorSpec)(VIConvert.ToWsdlType(spec)));
            ViewApi.SAMLAuthenticator_CreateResponse1 res = ViewApiServiceProxy.SAMLAuthenticator_Create(new ViewApi.SAMLAuthenticator_CreateRequest(requestType));
            ViewApi.SAMLAuthenticatorId ret = res.SAMLAuthenticator_CreateResponse.returnval;
            // The cast must match the WSDL SAMLAuthenticatorId that was read from returnval.
            moRef = ((SAMLAuthenticatorId)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return moRef;
      }
      
      /// <summary>
      /// Get SAML authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>administer Saml authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of SAML authenticator</param>
      /// <returns>SAML authenticator</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If no SAML authenticator with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public SAMLAuthenticatorInfo SAMLAuthenticator_Get(SAMLAuthenticatorId id) {
         // This stays null unless the call succeeds.
         SAMLAuthenticatorInfo o = null;
         try {
            ViewApi.SAMLAuthenticator_GetRequestType requestType = new ViewApi.SAMLAuthenticator_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.SAMLAuthenticatorId)(VIConvert.ToWsdlType(id)));
            ViewApi.SAMLAuthenticator_GetResponse1 res = ViewApiServiceProxy.SAMLAuthenticator_Get(new ViewApi.SAMLAuthenticator_GetRequest(requestType));
            ViewApi.SAMLAuthenticatorInfo ret = res.SAMLAuthenticator_GetResponse.returnval;
            // The payload is unwrapped from SAMLAuthenticator_GetResponse.returnval.
            o = ((SAMLAuthenticatorInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Update SAML authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>administer Saml authentication</li>
      /// <li>upload Saml metadata</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of SAML authenticator</param>
      /// <param name="updates">Map structure specifying properties to be updated</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no SAml authenticator with specified id exists.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// Invalid argument for client id, and sign certificate
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.IOException">
      /// Something wrong about I/O.
      /// </exception>
      public void SAMLAuthenticator_Update(SAMLAuthenticatorId id, MapEntry[] updates) {
         // Update returns nothing. Success is known only from the absence of a fault.
         try {
            ViewApi.SAMLAuthenticator_UpdateRequestType requestType = new ViewApi.SAMLAuthenticator_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.SAMLAuthenticatorId)(VIConvert.ToWsdlType(id)));
            // The updates are converted as one MapEntry array, with each entry naming a property.
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApi.SAMLAuthenticator_UpdateResponse1 res = ViewApiServiceProxy.SAMLAuthenticator_Update(new ViewApi.SAMLAuthenticator_UpdateRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Delete SAML authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>administer Saml authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of saml authenticator</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no Saml authenticator with specified id exists.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// No name is specified
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public void SAMLAuthenticator_Delete(SAMLAuthenticatorId id) {
         // Delete returns nothing. Rejections surface as translated faults.
         try {
            ViewApi.SAMLAuthenticator_DeleteRequestType requestType = new ViewApi.SAMLAuthenticator_DeleteRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.SAMLAuthenticatorId)(VIConvert.ToWsdlType(id)));
            ViewApi.SAMLAuthenticator_DeleteResponse1 res = ViewApiServiceProxy.SAMLAuthenticator_Delete(new ViewApi.SAMLAuthenticator_DeleteRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Get list of SAMLAuthenticators
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <returns>List of SAMLAuthenticator.</returns>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public SAMLAuthenticatorInfo[] SAMLAuthenticator_List() {
         // The list is taken from SAMLAuthenticator_ListResponse1 directly, not from a returnval
         // field.
         SAMLAuthenticatorInfo[] o = null;
         try {
            ViewApi.SAMLAuthenticator_ListRequestType requestType = new ViewApi.SAMLAuthenticator_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.SAMLAuthenticator_ListResponse res = ViewApiServiceProxy.SAMLAuthenticator_List(new ViewApi.SAMLAuthenticator_ListRequest(requestType));
            ViewApi.SAMLAuthenticatorInfo[] ret = res.SAMLAuthenticator_ListResponse1;
            // Whether an empty result is null or an empty array depends on the service and on
            // VIConvert.
            o = ((SAMLAuthenticatorInfo[])(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
