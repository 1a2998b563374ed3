using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for the RADIUS authenticator service object. Each method builds a request
   /// bound to this object's MoRef, sends it through ViewApiServiceProxy, and converts the reply
   /// back to the library's own types.
   /// </summary>
   public
   class RADIUSAuthenticator : ViewBase {
      
      /// <summary>
      /// The client and the managed object reference are handed to ViewBase. Every request below
      /// sends MoRef as its _this target.
      /// </summary>
      public RADIUSAuthenticator(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Create radius authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>administer Radius authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="spec">Specification to create radius authenticator</param>
      /// <returns>Object ID of radius authenticator </returns>
      /// <exception cref="Vim.DuplicateName">
      /// If an radius authenticator with the same name already exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.IOException">
      /// Something wrong about I/O.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// IP address is Invalid.
      /// </exception>
      /// <exception cref="Vim.InvalidLogin">
      /// View was unable to establish whether the login credential is correct.
      /// </exception>
      public RADIUSAuthenticatorId RADIUSAuthenticator_Create(RADIUSAuthenticatorSpec spec) {
         // This stays null until the reply has been converted. A fault never reaches the return,
         // because the catch below always throws.
         RADIUSAuthenticatorId moRef = null;
         try {
            ViewApi.RADIUSAuthenticator_CreateRequestType requestType = new ViewApi.RADIUSAuthenticator_CreateRequestType();
            // The target reference must be converted to its WSDL form before sending. The request
            // types only accept ViewApi types, not the library's own ones.
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.spec = ((ViewApi.RADIUSAuthenticatorSpec)(VIConvert.ToWsdlType(spec)));
            // The response wrapper nests the payload one level down. The value sits in
            // RADIUSAuthenticator_CreateResponse.returnval.
            ViewApi.RADIUSAuthenticator_CreateResponse1 res = ViewApiServiceProxy.RADIUSAuthenticator_Create(new ViewApi.RADIUSAuthenticator_CreateRequest(requestType));
            ViewApi.RADIUSAuthenticatorId ret = res.RADIUSAuthenticator_CreateResponse.returnval;
            // VIConvert.ToVim returns the library-side type, so the cast must match the WSDL type
            // that was read out of the reply.
            moRef = ((RADIUSAuthenticatorId)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            // Only WCF FaultException is translated here, through FaultUtility.HandleFault.
            // Transport or timeout errors of other types pass through unchanged.
            throw FaultUtility.HandleFault(e);
         }
         return moRef;
      }
      
      /// <summary>
      /// Get radius authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>administer Radius authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of radius authenticator </param>
      /// <returns>Radius authenticator </returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If no radius authenticator with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public RADIUSAuthenticatorInfo RADIUSAuthenticator_Get(RADIUSAuthenticatorId id) {
         // This stays null unless the call succeeds. On a fault the method throws rather than
         // returning null.
         RADIUSAuthenticatorInfo o = null;
         try {
            ViewApi.RADIUSAuthenticator_GetRequestType requestType = new ViewApi.RADIUSAuthenticator_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The id is converted to its WSDL type before sending. The request carries only
            // ViewApi types.
            requestType.id = ((ViewApi.RADIUSAuthenticatorId)(VIConvert.ToWsdlType(id)));
            ViewApi.RADIUSAuthenticator_GetResponse1 res = ViewApiServiceProxy.RADIUSAuthenticator_Get(new ViewApi.RADIUSAuthenticator_GetRequest(requestType));
            ViewApi.RADIUSAuthenticatorInfo ret = res.RADIUSAuthenticator_GetResponse.returnval;
            o = ((RADIUSAuthenticatorInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Update Radius authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>administer Radius authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of Radius authenticator </param>
      /// <param name="updates">Map structure specifying properties to be updated </param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no Radius authenticator with specified id exists.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// If IP address is invalid or client id is empty
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.IOException">
      /// Something wrong about I/O.
      /// </exception>
      /// <exception cref="Vim.InvalidLogin">
      /// View was unable to establish whether the login credential is correct.
      /// </exception>
      public void RADIUSAuthenticator_Update(RADIUSAuthenticatorId id, MapEntry[] updates) {
         // Update returns nothing, so the response wrapper is received but never read. Success is
         // signalled only by the absence of a fault.
         try {
            ViewApi.RADIUSAuthenticator_UpdateRequestType requestType = new ViewApi.RADIUSAuthenticator_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RADIUSAuthenticatorId)(VIConvert.ToWsdlType(id)));
            // The updates are sent as an array of MapEntry, each naming one property to change.
            // The whole array is converted in one ToWsdlType call.
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApi.RADIUSAuthenticator_UpdateResponse1 res = ViewApiServiceProxy.RADIUSAuthenticator_Update(new ViewApi.RADIUSAuthenticator_UpdateRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Delete radius authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>administer Radius authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of radius authenticator </param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no radius authenticator with specified id exists.
      /// </exception>
      /// <exception cref="Vim.InvalidArgument">
      /// No name is specified
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public void RADIUSAuthenticator_Delete(RADIUSAuthenticatorId id) {
         // Delete reports nothing back. A missing id surfaces as a translated fault, not as a
         // return value.
         try {
            ViewApi.RADIUSAuthenticator_DeleteRequestType requestType = new ViewApi.RADIUSAuthenticator_DeleteRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RADIUSAuthenticatorId)(VIConvert.ToWsdlType(id)));
            ViewApi.RADIUSAuthenticator_DeleteResponse1 res = ViewApiServiceProxy.RADIUSAuthenticator_Delete(new ViewApi.RADIUSAuthenticator_DeleteRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Get list of radius authenticators
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>administer Radius authentication</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <returns>List of RadiusAuthenticators.</returns>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public RADIUSAuthenticatorInfo[] RADIUSAuthenticator_List() {
         // The list is read straight from RADIUSAuthenticator_ListResponse1, not from a returnval
         // field. This is because the list response is shaped differently from the single-object
         // replies.
         RADIUSAuthenticatorInfo[] o = null;
         try {
            ViewApi.RADIUSAuthenticator_ListRequestType requestType = new ViewApi.RADIUSAuthenticator_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.RADIUSAuthenticator_ListResponse res = ViewApiServiceProxy.RADIUSAuthenticator_List(new ViewApi.RADIUSAuthenticator_ListRequest(requestType));
            // Whether an empty result arrives as null or as an empty array is decided by the
            // service and by VIConvert. Callers should handle both.
            ViewApi.RADIUSAuthenticatorInfo[] ret = res.RADIUSAuthenticator_ListResponse1;
            o = ((RADIUSAuthenticatorInfo[])(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            // Faults are rethrown as the exception that FaultUtility.HandleFault returns.
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
