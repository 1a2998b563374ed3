namespace evteto.vapi.protocol {
   using protocol.client.http;

   /**
    * Instantiate an unsecure connection for local client and server. This API
    * should be used only for trusted communication where the request and
    * response do not have to go out of the process. We don't want to make
    * unsecure connections available to remote client.
    */
   public interface IProtocolConnectionFactory {
      /// <summary>
      /// Opens a connection that checks the server against the given trust store.
      /// </summary>
      IProtocolConnection GetConnection(Protocol protocolType, string args,
          System.Security.Cryptography.CspParameters trustStore);

      /// <summary>
      /// Opens a connection without that check. Use it only where requests and responses stay
      /// inside the process.
      /// </summary>
      IProtocolConnection GetInsecureConnection(Protocol protocolType,
          string args);

      /// <summary>
      /// Opens an HTTP connection built from client and HTTP settings.
      /// </summary>
      IProtocolConnection GetHttpConnection(string uri,
          ClientConfiguration clientConfig, HttpConfiguration httpConfig);
   }
}
