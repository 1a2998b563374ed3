/*
 * Looks up the REST mapping for an operation by its service and operation IDs.
 */
namespace evteto.vapi.inner.protocol.client.rest {
   /**
    * Provides <code>OperationRestMetadata</code> for operations.
    */
   public interface OperationRestMetadataProvider {
      OperationRestMetadata GetRestMetadata(string serviceId, string operationId);
   }
}
