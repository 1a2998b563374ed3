namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for fetching remote assistance tickets by session id.
   /// </summary>
   public
   class RemoteAssistantTicket : ViewBase {
      
      public RemoteAssistantTicket(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Get the remote assistance ticket associated with given session id.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <p>An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>view VDI Sessions</li>
      /// </p>
      /// </summary>
      /// <param name="id">Id of session.</param>
      /// <returns>RemoteAssistance ticket.</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If session with specified id doesn't exist.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      /// <exception cref="Vim.ComUserLoggedOff">
      /// No active pool logged on with the specified session id.
      /// </exception>
      public RemoteAssistantTicketInfo RemoteAssistantTicket_Get(SessionId id) {
         // This stays null until the reply has been converted. A fault throws before any return.
         RemoteAssistantTicketInfo o = null;
         try {
            ViewApi.RemoteAssistantTicket_GetRequestType requestType = new ViewApi.RemoteAssistantTicket_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The session id is converted to its WSDL form before sending.
            requestType.id = ((ViewApi.SessionId)(VIConvert.ToWsdlType(id)));
            ViewApi.RemoteAssistantTicket_GetResponse1 res = ViewApiServiceProxy.RemoteAssistantTicket_Get(new ViewApi.RemoteAssistantTicket_GetRequest(requestType));
            ViewApi.RemoteAssistantTicketInfo ret = res.RemoteAssistantTicket_GetResponse.returnval;
            // The cast must match the WSDL RemoteAssistantTicketInfo that was read from returnval.
            o = ((RemoteAssistantTicketInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
