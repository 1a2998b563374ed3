namespace evteto.vapi.inner.protocol.client.rpc {
   using System.Threading.Tasks;
   /**
    * Interface for a REST protocol.
    */
   public interface RestTransport {
      /// <summary>
      /// Sends one request and completes with its response.
      /// </summary>
      Task<HttpResponse> Execute(HttpRequest request);
   }
}
