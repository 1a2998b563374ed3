namespace evteto.vapi.inner.protocol.client.rpc {
   using System.Collections.Generic;
   /**
    * Response from the <code>HttpProtocol</code>.
    */
   public interface HttpResponse {
      // Response status code.
      int GetStatusCode();

      // Map of headers and values.
      IDictionary<string, List<string>> GetHeaders();

      // Body of the response
      byte[] GetBody();
   }
}
