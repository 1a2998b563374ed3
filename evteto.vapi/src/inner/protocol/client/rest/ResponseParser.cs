namespace evteto.vapi.inner.protocol.client.rest {
   using core;
   using rpc;

   /**
    * Interface for parsing a REST Response.
    */
   public interface ResponseParser {
      /// <summary>
      /// Turns a raw HTTP response into the operation's method result.
      /// </summary>
      MethodResult Parse(string serviceId, string operationId,
          HttpResponse response);
   }
}
