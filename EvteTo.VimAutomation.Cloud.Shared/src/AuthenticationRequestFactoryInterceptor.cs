/*
 * Stamps every HTTP request that passes through the Spring REST client's factory chain with one
 * header whose name and value are fixed at construction.
 */
using Spring.Http.Client.Interceptor;
using Spring.Http.Client;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   public class AuthenticationRequestFactoryInterceptor : IClientHttpRequestFactoryInterceptor
   {
      private readonly string _authenticationHeader;
      private readonly string _sessionKey;

      public AuthenticationRequestFactoryInterceptor(string authenticationHeader, string sessionKey)
      {
         _authenticationHeader = authenticationHeader;
         _sessionKey = sessionKey;
      }

      public IClientHttpRequest Create(IClientHttpRequestFactoryCreation creation)
      {
         IClientHttpRequest request = creation.Create();
         // Added after the inner factory has built the request, on top of any headers that factory
         // set.
         request.Headers.Add(_authenticationHeader, _sessionKey);
         return request;
      }
   }
}
