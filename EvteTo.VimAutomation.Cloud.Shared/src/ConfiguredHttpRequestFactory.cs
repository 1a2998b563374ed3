/*
 * Wraps the custom request factory and adjusts its requests for uploads: PUT requests whose path
 * starts with /transfer are streamed in chunks instead of being buffered in memory.
 */
using Spring.Http.Client;
using System;
using System.Net;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   public class ConfiguredHttpRequestFactory : IClientHttpRequestFactory
   {
      private readonly CustomWebClientHttpRequestFactory _baseFactory;

      public CustomWebClientHttpRequestFactory BaseFactory
      {
         get { return _baseFactory; }
      }

      public ConfiguredHttpRequestFactory(CustomWebClientHttpRequestFactory baseFactory)
      {
         _baseFactory = baseFactory;
      }

      public virtual IClientHttpRequest CreateRequest(Uri uri, Spring.Http.HttpMethod method)
      {
         IClientHttpRequest httpRequest = _baseFactory.CreateRequest(uri, method);
         // Example: a PUT to /transfer/abc is streamed, while a GET on the same path or a PUT to
         // /api/transfer keeps default buffering; with buffering off, chunking avoids needing a
         // preset ContentLength.
         if (httpRequest is WebClientHttpRequest && 
             method == Spring.Http.HttpMethod.PUT && 
             uri.AbsolutePath.StartsWith("/transfer")
            )
         {
            ((WebClientHttpRequest) httpRequest).HttpWebRequest.AllowWriteStreamBuffering = false;
            ((WebClientHttpRequest) httpRequest).HttpWebRequest.SendChunked = true;
         }
         return httpRequest;
      }
   }
}
