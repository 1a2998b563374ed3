using System;

namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for the RDS server service object. All calls target this object's MoRef
   /// and translate WCF faults through FaultUtility.
   /// </summary>
   public
   class RDSServer : ViewBase {
      
      /// <summary>
      /// The client and MoRef are passed to ViewBase. Every request uses MoRef as _this.
      /// </summary>
      public RDSServer(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Get RDS server.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>view RDS Server</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object Id of RDS server</param>
      /// <returns>RDS server</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If an RDS server with specified id does not exist.
      /// </exception>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      public RDSServerInfo RDSServer_Get(RDSServerId id) {
         // Returned unchanged when the call succeeds. A fault throws before this value can be
         // returned.
         RDSServerInfo o = null;
         try {
            ViewApi.RDSServer_GetRequestType requestType = new ViewApi.RDSServer_GetRequestType();
            // The MoRef is converted to its WSDL form, since the proxy request types accept only
            // ViewApi types.
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RDSServerId)(VIConvert.ToWsdlType(id)));
            // The payload is nested under RDSServer_GetResponse.returnval in the response wrapper.
            ViewApi.RDSServer_GetResponse1 res = ViewApiServiceProxy.RDSServer_Get(new ViewApi.RDSServer_GetRequest(requestType));
            ViewApi.RDSServerInfo ret = res.RDSServer_GetResponse.returnval;
            o = ((RDSServerInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Get the summary of an RDS server.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View global read-only information</li>
      /// <li>view RDS Server</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object Id of RDS server</param>
      /// <returns>RDS server summary</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If an RDS server with specified id does not exist.
      /// </exception>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      public RDSServerSummaryView RDSServer_GetSummaryView(RDSServerId id) {
         // The summary view is a separate call and return type from RDSServer_Get, so one does not
         // stand in for the other.
         RDSServerSummaryView o = null;
         try {
            ViewApi.RDSServer_GetSummaryViewRequestType requestType = new ViewApi.RDSServer_GetSummaryViewRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RDSServerId)(VIConvert.ToWsdlType(id)));
            // The reply is unwrapped from RDSServer_GetSummaryViewResponse.returnval.
            ViewApi.RDSServer_GetSummaryViewResponse1 res = ViewApiServiceProxy.RDSServer_GetSummaryView(new ViewApi.RDSServer_GetSummaryViewRequest(requestType));
            ViewApi.RDSServerSummaryView ret = res.RDSServer_GetSummaryViewResponse.returnval;
            o = ((RDSServerSummaryView)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            // Faults are translated by FaultUtility.HandleFault and thrown. Other exception types
            // are not caught.
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Delete RDS server.
      /// <p>
      /// This operation can be performed only on standalone server and
      /// requires following privileges:
      /// <p>An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>Administer remote desktop services</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Object Id of RDS server</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If an RDS server with specified id does not exist.
      /// </exception>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      public void RDSServer_Delete(RDSServerId id) {
         // Delete returns nothing. Success is known only from the absence of a fault.
         try {
            ViewApi.RDSServer_DeleteRequestType requestType = new ViewApi.RDSServer_DeleteRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RDSServerId)(VIConvert.ToWsdlType(id)));
            // The response wrapper is assigned but not read, because the operation has no return
            // value.
            ViewApi.RDSServer_DeleteResponse1 res = ViewApiServiceProxy.RDSServer_Delete(new ViewApi.RDSServer_DeleteRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Update RDS server.
      /// <p>
      /// This operation can be performed only on standalone server and
      /// requires following privileges:
      /// <p>An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>Administer remote desktop services</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of RDS server.</param>
      /// <param name="updates">Updates to be applied to an RDS server.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If an RDS server with specified id does not exist.
      /// </exception>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      public void RDSServer_Update(RDSServerId id, MapEntry[] updates) {
         // Updates travel as MapEntry pairs. The array is converted to WSDL form in one call.
         try {
            ViewApi.RDSServer_UpdateRequestType requestType = new ViewApi.RDSServer_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RDSServerId)(VIConvert.ToWsdlType(id)));
            // The whole updates array is converted together, so each entry's type must be one that
            // VIConvert can map.
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApi.RDSServer_UpdateResponse1 res = ViewApiServiceProxy.RDSServer_Update(new ViewApi.RDSServer_UpdateRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Register RDS agent data to Portal server.
      /// <p>
      /// This operation requires following privileges:
      /// <p>An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>Administer remote desktop services</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="spec">Register data for given RDS server.</param>
      /// <returns>Registration result.</returns>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      public RDSServerRegisterResult RDSServer_Register(RDSServerRegisterSpec spec) {
         // The registration result stays null unless the reply has been converted. A fault throws
         // before any return.
         RDSServerRegisterResult o = null;
         try {
            ViewApi.RDSServer_RegisterRequestType requestType = new ViewApi.RDSServer_RegisterRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // Register takes no id. The target server is described entirely by the spec.
            requestType.spec = ((ViewApi.RDSServerRegisterSpec)(VIConvert.ToWsdlType(spec)));
            ViewApi.RDSServer_RegisterResponse1 res = ViewApiServiceProxy.RDSServer_Register(new ViewApi.RDSServer_RegisterRequest(requestType));
            ViewApi.RDSServerRegisterResult ret = res.RDSServer_RegisterResponse.returnval;
            // The cast must match the WSDL RDSServerRegisterResult that was read from returnval.
            o = ((RDSServerRegisterResult)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Recover RDS server.
      /// <p>
      /// This operation can be performed only on standalone server.
      /// <p>An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>Administer remote desktop services</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of RDS server.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If an RDS server with specified id does not exist.
      /// </exception>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      /// <exception cref="ViewApi.RemotingJobFailed">
      /// If a remoting job fails.
      /// </exception>
      public void RDSServer_Recover(RDSServerId id) {
         // Recover returns nothing, so only a thrown fault signals failure.
         try {
            ViewApi.RDSServer_RecoverRequestType requestType = new ViewApi.RDSServer_RecoverRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.RDSServerId)(VIConvert.ToWsdlType(id)));
            // The response wrapper is received but unused, because the operation yields no value.
            ViewApi.RDSServer_RecoverResponse1 res = ViewApiServiceProxy.RDSServer_Recover(new ViewApi.RDSServer_RecoverRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Recover RDS server associated machines.
      /// <p>
      /// This operation can be performed only on standalone server.
      /// <p>An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>Administer remote desktop services</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="ids">Ids of RdsServers who's machines are to be recovered.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If an RDS server with specified id does not exist.
      /// </exception>
      /// <exception cref="Vim.ComRdsDb">
      /// Database error occurs
      /// </exception>
      /// <exception cref="Vim.ComRemotingJob">
      /// If a remoting job fails.
      /// </exception>
      public void RDSServer_RecoverMachines(RDSServerId[] ids) {
         // Several servers are handled in one request. The ids are converted as a single array.
         try {
            ViewApi.RDSServer_RecoverMachinesRequestType requestType = new ViewApi.RDSServer_RecoverMachinesRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The array conversion keeps the one-to-one mapping from RDSServerId to the WSDL
            // RDSServerId.
            requestType.ids = ((ViewApi.RDSServerId[])(VIConvert.ToWsdlType(ids)));
            ViewApi.RDSServer_RecoverMachinesResponse1 res = ViewApiServiceProxy.RDSServer_RecoverMachines(new ViewApi.RDSServer_RecoverMachinesRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            // Faults, including a failed remoting job, arrive as FaultException and are translated
            // here.
            throw FaultUtility.HandleFault(e);
         }
      }
   }
}
