using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using evteto.vapi.protocol;
using evteto.vapi.protocol.common.http;
using evteto.vapi.provider.exception;

namespace evteto.vapi.inner.protocol.client.rpc.http {
   /// <summary>
   /// Shared HTTP settings of the transports: timeout, custom headers, and the check of
   /// responses.
   /// </summary>
   public static class HttpUtil {
      /// <summary>
      /// Applies the configuration to the client: the response timeout (-1 means none), the JSON
      /// Accept header and the custom request headers. A null configuration leaves the client's
      /// defaults.
      /// </summary>
      public static void InitializeHttpClient(ref HttpClient httpClient, HttpConfiguration httpConfig) {
         if (httpClient == null) {
            throw new ArgumentNullException("httpClient");
         }
         httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(HttpConstants.CONTENT_TYPE_JSON));
         if (httpConfig == null) {
            return;
         }
         httpClient.Timeout = httpConfig.SoTimeout == -1
            ? Timeout.InfiniteTimeSpan
            : TimeSpan.FromMilliseconds(httpConfig.SoTimeout);
         if (httpConfig.HttpRequestHeaders != null) {
            foreach (var header in httpConfig.HttpRequestHeaders) {
               httpClient.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
            }
         }
      }

      /// <summary>
      /// Rejects a failed HTTP exchange with TransportProtocolException. A failure status that
      /// still carries a JSON body is let through, because that body is a JSON-RPC error the
      /// message layer reports.
      /// </summary>
      public static void ValidateHttpResponse(ref HttpResponseMessage response) {
         if (response == null) {
            throw new TransportProtocolException("No HTTP response was received.");
         }
         if (response.IsSuccessStatusCode) {
            return;
         }
         var contentType = response.Content == null ? null : response.Content.Headers.ContentType;
         if (contentType != null && contentType.MediaType != null
             && contentType.MediaType.StartsWith(HttpConstants.CONTENT_TYPE_JSON, StringComparison.OrdinalIgnoreCase)) {
            return;
         }
         throw new TransportProtocolException(string.Format("HTTP request failed with status {0} ({1}).",
                                                            (int)response.StatusCode, response.ReasonPhrase));
      }
   }
}
