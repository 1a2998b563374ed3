/*
 * Holds the request and response in memory and moves them over System.Net.Http.
 * CSharpRestTransport copies an HttpRequest into an HttpRequestMessage, with content headers
 * placed on the body. It sends the message with the shared client, then copies the status, all
 * headers and the full body into an HttpResponseImpl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using evteto.vapi.protocol;

namespace evteto.vapi.inner.protocol.client.rpc {
   /// <summary>
   /// Plain HttpRequest: URL, method, body and multi-valued headers.
   /// </summary>
   public sealed class HttpRequestImpl : HttpRequest {
      /// <summary>
      /// Header names ignore case; AddHeader passes each name and value to the shared
      /// dictionary-of-lists helper.
      /// </summary>
      private readonly Dictionary<string, List<string>> headers =
         new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

      public HttpRequestImpl(string url, HttpMethod method) {
         Url = url;
         Method = method;
      }

      public string Url { get; set; }
      public HttpMethod Method { get; set; }
      public byte[] Body { get; set; }

      public IDictionary<string, List<string>> Headers {
         get { return headers; }
      }

      public void AddHeader(string name, string value) {
         util.Utils.AddListEntryToDictionaryOfLists(name, value, headers);
      }
   }

   /// <summary>
   /// Plain HttpResponse holding the status code, headers and the whole body.
   /// </summary>
   public sealed class HttpResponseImpl : HttpResponse {
      private readonly int statusCode;
      private readonly IDictionary<string, List<string>> headers;
      private readonly byte[] body;

      public HttpResponseImpl(int statusCode, IDictionary<string, List<string>> headers, byte[] body) {
         this.statusCode = statusCode;
         // Null headers become an empty dictionary, and a null body becomes an empty array, so
         // GetBody on this class never returns null.
         this.headers = headers ?? new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
         this.body = body ?? new byte[0];
      }

      public int GetStatusCode() {
         return statusCode;
      }

      public IDictionary<string, List<string>> GetHeaders() {
         return headers;
      }

      public byte[] GetBody() {
         return body;
      }
   }

   /// <summary>
   /// RestTransport over System.Net.Http: sends each request with the shared HttpClient and
   /// reads the whole response body.
   /// </summary>
   public sealed class CSharpRestTransport : RestTransport {
      private readonly System.Net.Http.HttpClient httpClient;
      private readonly HttpConfiguration httpConfig;

      public CSharpRestTransport(System.Net.Http.HttpClient httpClient, HttpConfiguration httpConfig) {
         if (httpClient == null) {
            throw new ArgumentNullException("httpClient");
         }
         this.httpClient = httpClient;
         this.httpConfig = httpConfig;
      }

      public async Task<HttpResponse> Execute(HttpRequest request) {
         if (request == null) {
            throw new ArgumentNullException("request");
         }
         // The method's enum name becomes the HTTP verb as it is, so POST is sent as "POST".
         var message = new HttpRequestMessage(new System.Net.Http.HttpMethod(request.Method.ToString()), request.Url);
         if (request.Body != null) {
            message.Content = new ByteArrayContent(request.Body);
         }
         foreach (var header in request.Headers) {
            // Content headers belong to the body; the others go on the request itself.
            if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value)) {
               // An empty content is created when the request has no body, so a content header
               // such as Content-Type can still be sent.
               if (message.Content == null) {
                  message.Content = new ByteArrayContent(new byte[0]);
               }
               // Removing first makes the value replace any the content already holds instead of
               // adding a second one.
               message.Content.Headers.Remove(header.Key);
               message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
         }
         // The using block disposes the response only after its headers and body have been copied.
         // Content headers are read after response headers, so a name found in both keeps the
         // content value.
         using (HttpResponseMessage response = await httpClient.SendAsync(message).ConfigureAwait(false)) {
            var headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var header in response.Headers.Concat(response.Content.Headers)) {
               headers[header.Key] = header.Value.ToList();
            }
            byte[] body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            // The status enum is cast to its number, so NotFound becomes 404.
            return new HttpResponseImpl((int)response.StatusCode, headers, body);
         }
      }
   }
}
