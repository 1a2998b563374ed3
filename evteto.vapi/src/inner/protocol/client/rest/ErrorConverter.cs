/*
 * Turns an HTTP response into an ErrorValue for the caller.
 */
namespace evteto.vapi.inner.protocol.client.rest {
   using data;
   using rpc;

   public interface ErrorConverter {
      ErrorValue GetError(HttpResponse response);
   }
}
