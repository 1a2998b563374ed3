namespace evteto.vapi.inner.protocol.client.rest {
   /**
    * Factory Interface for creating <code>RequestBuilder</code> objects.
    */
   public interface RequestBuilderFactory {
      /// <summary>
      /// One builder serves a single operation of a single service.
      /// </summary>
      RequestBuilder CreateRequestBuilder(string serviceId, string operationId);
   }
}
