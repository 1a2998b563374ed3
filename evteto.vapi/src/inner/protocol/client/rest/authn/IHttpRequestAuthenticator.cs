namespace evteto.vapi.inner.protocol.client.rest.authn {
   using core;
   using rpc;

   /**
    * Provides capabilities for signing an http request.
    */
   public interface IHttpRequestAuthenticator {
      /// <summary>
      /// Changes the request in place, for example by adding headers, based on the security
      /// context.
      /// </summary>
      void Authenticate(HttpRequest httpRequest,
          ExecutionContext.SecurityContext securityContext);
   }
}
