namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for remote application queries that are keyed by session id.
   /// </summary>
   public
   class RemoteApplication : ViewBase {
      
      public RemoteApplication(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Get the current Skype for Business Pairing mode associated with remote application
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>view VDI Sessions</li>
      /// <li>view RDS Sessions</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of session.</param>
      /// <returns>Skype for Business pairing mode associated session id.</returns>
      public string RemoteApplication_GetS4BPairingMode(SessionId id) {
         // This stays null until the reply is read, and may stay null if the service returns no
         // value.
         string o = null;
         try {
            ViewApi.RemoteApplication_GetS4BPairingModeRequestType requestType = new ViewApi.RemoteApplication_GetS4BPairingModeRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.SessionId)(VIConvert.ToWsdlType(id)));
            ViewApi.RemoteApplication_GetS4BPairingModeResponse1 res = ViewApiServiceProxy.RemoteApplication_GetS4BPairingMode(new ViewApi.RemoteApplication_GetS4BPairingModeRequest(requestType));
            // The pairing mode is a plain string, so it is passed through without going through
            // VIConvert.
            string ret = res.RemoteApplication_GetS4BPairingModeResponse.returnval;
            o = ret;
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
