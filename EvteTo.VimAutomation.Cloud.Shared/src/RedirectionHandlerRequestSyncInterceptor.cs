/*
 * Re-sends a request that ended with 401 Unauthorized at a URI other than the one requested, as
 * after an automatic redirect. The retry goes to that final URI once, with the original headers,
 * and its response is returned.
 */
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;
using Spring.Rest.Client;
using System;
using System.Net;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   public class RedirectionHandlerRequestSyncInterceptor : IClientHttpRequestSyncInterceptor
   {
      private RestTemplate _template;

      public RedirectionHandlerRequestSyncInterceptor(RestTemplate template)
	   {
         _template = template;
	   }

      public IClientHttpResponse Execute(IClientHttpRequestSyncExecution execution)
      {
         IClientHttpResponse response = null;
         var firstResponse = execution.Execute();
         // Read from the wrapped HttpWebResponse, so the response must be a WebClientHttpResponse;
         // ResponseUri is where the request ended up.
         var requestUri = ((WebClientHttpResponse)firstResponse).HttpWebResponse.ResponseUri;
         if (firstResponse.StatusCode == HttpStatusCode.Unauthorized && requestUri != execution.Uri)
         {
            var request = (WebClientHttpRequest)_template.RequestFactory.CreateRequest(requestUri, execution.Method);
            request.Headers.Add(execution.Headers);
            // The first response is disposed before the retry, and the retry's result is returned
            // as it is, even if it is another 401.
            firstResponse.Dispose();
            response = request.Execute();
         }
         else
         {
            response = firstResponse;
         }
         return response;
      }
   }
}
