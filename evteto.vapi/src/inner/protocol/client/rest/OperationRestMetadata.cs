/*
 * Describes how one operation maps onto HTTP. Each dictionary maps a path variable, request
 * parameter or header name to the input field that fills it. The rest fix the method, URL
 * template, body field, media types and fixed headers.
 */
namespace evteto.vapi.inner.protocol.client.rest {
   using System.Collections.Generic;
   using rpc;

   /**
    * Represents the REST metadata for an operation.
    */
   public interface OperationRestMetadata {
      IDictionary<string, string> PathVariablesToFieldNames { get; }
      IDictionary<string, string> RequestParamsToFieldNames { get; }
      IDictionary<string, string> RequestHeadersToFieldNames { get; }
      HttpMethod Method { get; }
      string UrlTemplate { get; }
      string RequestBodyFieldName { get; }
      string Accept { get; }
      string ContentType { get; }
      IDictionary<string, List<string>> FixedHeaders { get; }
   }
}
