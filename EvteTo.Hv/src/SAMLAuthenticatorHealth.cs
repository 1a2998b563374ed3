using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Read-only wrapper for the health information of SAML authenticators. It is addressed by the
   /// same SAMLAuthenticatorId as the authenticator itself.
   /// </summary>
   public
   class SAMLAuthenticatorHealth : ViewBase {
      
      public SAMLAuthenticatorHealth(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Get health information of SAML authenticator
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>administer Saml authentication</li>
      /// </p>
      /// </summary>
      /// <param name="id">Object ID of SAML authenticator</param>
      /// <returns>Health information of SAML authenticator</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If no SAML authenticator with specified id exists.
      /// </exception>
      public SAMLAuthenticatorHealthInfo SAMLAuthenticatorHealth_Get(SAMLAuthenticatorId id) {
         // This stays null until the reply has been converted. A fault throws instead of
         // returning.
         SAMLAuthenticatorHealthInfo o = null;
         try {
            ViewApi.SAMLAuthenticatorHealth_GetRequestType requestType = new ViewApi.SAMLAuthenticatorHealth_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The same SAMLAuthenticatorId type used by SAMLAuthenticator is accepted here.
            requestType.id = ((ViewApi.SAMLAuthenticatorId)(VIConvert.ToWsdlType(id)));
            ViewApi.SAMLAuthenticatorHealth_GetResponse1 res = ViewApiServiceProxy.SAMLAuthenticatorHealth_Get(new ViewApi.SAMLAuthenticatorHealth_GetRequest(requestType));
            ViewApi.SAMLAuthenticatorHealthInfo ret = res.SAMLAuthenticatorHealth_GetResponse.returnval;
            o = ((SAMLAuthenticatorHealthInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Get list of health information of SAML authenticators
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>administer Saml authentication</li>
      /// </p>
      /// </summary>
      /// <returns>List of health informations of SAMLAuthenticators.</returns>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public SAMLAuthenticatorHealthInfo[] SAMLAuthenticatorHealth_List() {
         // The list is read from SAMLAuthenticatorHealth_ListResponse1 directly, not from a
         // returnval field.
         SAMLAuthenticatorHealthInfo[] o = null;
         try {
            ViewApi.SAMLAuthenticatorHealth_ListRequestType requestType = new ViewApi.SAMLAuthenticatorHealth_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.SAMLAuthenticatorHealth_ListResponse res = ViewApiServiceProxy.SAMLAuthenticatorHealth_List(new ViewApi.SAMLAuthenticatorHealth_ListRequest(requestType));
            ViewApi.SAMLAuthenticatorHealthInfo[] ret = res.SAMLAuthenticatorHealth_ListResponse1;
            // Whether no entries gives null or an empty array depends on the service and on
            // VIConvert.
            o = ((SAMLAuthenticatorHealthInfo[])(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
