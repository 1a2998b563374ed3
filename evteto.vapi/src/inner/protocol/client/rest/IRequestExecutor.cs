/*
 * Sends one built HTTP request for a named operation and completes with its MethodResult, passing
 * progress values to the handle.
 */
namespace evteto.vapi.inner.protocol.client.rest {
   using System.Threading.Tasks;
   using core;
   using rpc;

   /**
    * Interface for executing requests.
    */
   public interface IRequestExecutor {
      Task<MethodResult> Execute(string serviceId, string operationId, HttpRequest request, ExecutionContext ctx, System.Action<data.IDataValue> progressHandle);
   }
}
