namespace evteto.vapi.inner.protocol.client.rpc {
   using System.Collections.Generic;
   /**
    * Request object used to sent to <code>HttpProtocol</code>.
    */
   public interface HttpRequest {

      // Url to be retrieved.
      string Url {
         get;
         set;
      }

      // HTTP Method.
      HttpMethod Method {
         get;
         set;
      }

      /// <summary>
      /// Serialized request payload.
      /// </summary>
      byte[] Body {
         get;
         set;
      }

      // Map of Header names and values.
      IDictionary<string, List<string>> Headers {
         // Read-only property: headers are added through AddHeader rather than by assigning a new
         // map.
         get;
      }

      /// <summary>
      /// Each header name holds a list of values, so this adds a value to that list.
      /// </summary>
      void AddHeader(string name, string value);
   }
}
