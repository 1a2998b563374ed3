/*
 * Takes a method result with its raw HTTP response and returns a result in its place.
 */
namespace evteto.vapi.protocol.client.http {
   using rpc = evteto.vapi.inner.protocol.client.rpc;
   using core;

   public interface ResponsePostProcessor {
      MethodResult Handle(string serviceId, string operationId,
          MethodResult result, rpc.HttpResponse response);
   }
}
