/*
 * Turns an operation's HTTP response into its result value.
 */
namespace evteto.vapi.inner.protocol.client.rest {
   using data;
   using rpc;

   public interface BodyConverter {
      IDataValue GetResult(string serviceId, string operationId, HttpResponse response);
   }
}
