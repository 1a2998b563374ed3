namespace evteto.vapi.inner.protocol.client.rest {
   using rpc;

   /**
    * Factory Interface for creating <code>IRequestExecutor</code> objects.
    */
   public interface IRequestExecutorFactory {
      /// <summary>
      /// The executor sends requests through the transport and turns responses into results with
      /// the parser.
      /// </summary>
      IRequestExecutor CreateRequestExecutor(RestTransport transport, ResponseParser parser);
   }
}
