/*
 * Receives an outgoing HTTP request with its operation, parameters and context, and returns an
 * HttpRequest, possibly a different one.
 */
namespace evteto.vapi.protocol.client.http {
   using rpc = evteto.vapi.inner.protocol.client.rpc;
   using core;
   using data;

   public interface RequestPreProcessor {
      rpc.HttpRequest Handle(string serviceId, string operationId, rpc.HttpRequest request, IDataValue parameters, ExecutionContext executionContext);
   }
}
