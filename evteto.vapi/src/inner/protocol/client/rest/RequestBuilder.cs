/*
 * Builds a REST request's URL, headers and body bytes from the input structure, while the HTTP
 * method needs no input.
 */
namespace evteto.vapi.inner.protocol.client.rest {
   using System.Collections.Generic;

   using data;
   using rpc;

   /**
    * Interface for building a REST request.
    */
   public interface RequestBuilder {
      string BuildUrl(StructValue input);
      HttpMethod GetMethod();
      IDictionary<string, List<string>> BuildHeaders(StructValue input);
      byte[] BuildBody(StructValue input);
   }
}
