namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for ending processes inside a remote session.
   /// </summary>
   public
   class RemoteProcess : ViewBase {
      
      public RemoteProcess(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Remotely terminate a process running on the remote machine. It happens only for 
      /// full-desktop session types like EvteTo View, RDS.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>view RDS Sessions</li>
      /// <li> view VDI Sessions</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Session id of end user.</param>
      /// <param name="process">Details of the process to be ended.</param>
      /// <exception cref="Vim.InvalidLogin">
      /// View was unable to establish whether the login credential is correct.
      /// </exception>
      /// <exception cref="Vim.EntityNotFound">
      /// No entity found with the given id.
      /// </exception>
      /// <returns>on successful termination of process, operation returns true other wise false.</returns>
      public bool RemoteProcess_EndProcess(SessionId id, RemoteProcessBase process) {
         // This defaults to false, but is overwritten whenever a reply arrives. A fault throws
         // rather than returning false.
         bool o = false;
         try {
            ViewApi.RemoteProcess_EndProcessRequestType requestType = new ViewApi.RemoteProcess_EndProcessRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.SessionId)(VIConvert.ToWsdlType(id)));
            // The process details go across as a RemoteProcessBase after conversion to WSDL form.
            requestType.process = ((ViewApi.RemoteProcessBase)(VIConvert.ToWsdlType(process)));
            ViewApi.RemoteProcess_EndProcessResponse1 res = ViewApiServiceProxy.RemoteProcess_EndProcess(new ViewApi.RemoteProcess_EndProcessRequest(requestType));
            // A bool needs no VIConvert step. The service's answer is passed through unchanged.
            bool ret = res.RemoteProcess_EndProcessResponse.returnval;
            o = ret;
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
