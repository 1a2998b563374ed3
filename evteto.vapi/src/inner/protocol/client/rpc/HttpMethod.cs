/*
 * Lists the HTTP verbs a REST request can carry.
 */
namespace evteto.vapi.inner.protocol.client.rpc {
   /**
    * HTTP Methods.
    */
   public enum HttpMethod {
      GET,
      HEAD,
      POST,
      PUT,
      PATCH,
      DELETE,
      OPTIONS
   }
}
