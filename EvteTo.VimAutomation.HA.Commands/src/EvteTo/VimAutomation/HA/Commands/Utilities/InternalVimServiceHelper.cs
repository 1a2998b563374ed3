/*
 * Builds an internal SOAP service proxy that reuses the current client's session, and converts
 * managed object references into that proxy's type. The session is carried by placing the client's
 * session secret in a cookie for the service host, so no new login is made. The internal service
 * content is fetched once per helper instance and kept for later calls.
 */
using System;
using System.Net;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.HA.Commands.Utilities
{
   class InternalVimServiceHelper
   {
      private const string SESSION_COOKIE_NAME = "evteto_soap_session";
      private InternalVimApi_60.InternalServiceInstanceContent _internalServiceContent60;

      private static CookieContainer CreateCookieContainerWithSecret(VimClient client)
      {
         var cookieContainer = new CookieContainer();
         AddSessionSecretToCookieContainer(client.SessionSecret, client.ServiceUrl, cookieContainer);
         return cookieContainer;
      }

      private static void AddSessionSecretToCookieContainer(string sessionSecret, string url, CookieContainer cookieContainer)
      {
         // Gives the secret exactly one pair of surrounding quotes: both abc and "abc" become
         // "abc".
         sessionSecret = string.Format("\"{0}\"", sessionSecret.Trim('\"'));

         cookieContainer.Add(new Cookie(SESSION_COOKIE_NAME, sessionSecret, "/", new Uri(url).Host));
      }

      public void GetInternalVimService60(VimClient vimClient,
                                          out InternalVimApi_60.InternalVimService internalVimService60,
                                          out InternalVimApi_60.InternalServiceInstanceContent internalServiceContent)
      {
         internalVimService60 = new InternalVimApi_60.InternalVimService();
         internalVimService60.Timeout = vimClient.ServiceTimeout;
         internalVimService60.Url = vimClient.ServiceUrl;
         internalVimService60.CookieContainer = CreateCookieContainerWithSecret(vimClient);

         // Kept after the first call, so later calls on the same helper reuse the first result.
         if (_internalServiceContent60 == null)
         {
            var siContentRef = new InternalVimApi_60.ManagedObjectReference { type = "ServiceInstance", Value = "ServiceInstance" };
            _internalServiceContent60 = internalVimService60.RetrieveInternalContent(siContentRef);
         }

         internalServiceContent = _internalServiceContent60;
      }

      public InternalVimApi_60.ManagedObjectReference GetInternalMoRef(ManagedObjectReference mor)
      {
         return new InternalVimApi_60.ManagedObjectReference { type = mor.Type, Value = mor.Value };
      }
   }
}
