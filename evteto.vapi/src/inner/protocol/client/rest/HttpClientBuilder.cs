using System.Net.Http;
using evteto.vapi.inner.protocol.client.rpc.http;
using evteto.vapi.protocol;

namespace evteto.vapi.inner.protocol.client.rest {
   /// <summary>
   /// Builds the HttpClient of the REST transport and the token providers from an HTTP
   /// configuration: certificate check, proxy use, timeout and custom headers.
   /// </summary>
   public sealed class HttpClientBuilder {
      public HttpClient BuildAndConfigure(HttpConfiguration httpConfig) {
         if (httpConfig == null) {
            httpConfig = new HttpConfiguration.Builder().GetConfig();
         }
         var handler = new HttpClientHandler();
         if (httpConfig.ServerCertificateValidationCallback != null) {
            handler.ServerCertificateCustomValidationCallback =
               (sender, cert, chain, errors) => httpConfig.ServerCertificateValidationCallback(sender, cert, chain, errors);
         }
         handler.UseProxy = httpConfig.UseSystemProxy;
         var httpClient = new HttpClient(handler);
         HttpUtil.InitializeHttpClient(ref httpClient, httpConfig);
         return httpClient;
      }
   }
}
