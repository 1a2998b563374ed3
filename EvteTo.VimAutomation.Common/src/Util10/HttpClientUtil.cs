using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Util10
{
   /// <summary>
   /// Builds the HTTP clients and WCF certificate checks of the module so that every web request
   /// validates the server certificate through an <see cref="IServerCertificateValidationHandler"/>.
   /// </summary>
   public static class HttpClientUtil
   {
      /// <summary>
      /// The cookie that carries the server session secret.
      /// </summary>
      private const string SessionCookieName = "evteto_soap_session";

      public static HttpClient CreateHttpClient(IServerCertificateValidationHandler validationHandler)
      {
         return CreateHttpClient(validationHandler, null);
      }

      /// <summary>
      /// <paramref name="handlerFactory"/> may wrap the message handler (for example to report progress).
      /// </summary>
      public static HttpClient CreateHttpClient(IServerCertificateValidationHandler validationHandler, Func<HttpMessageHandler, HttpMessageHandler> handlerFactory)
      {
         return Create(CreateHandler(validationHandler, null, null), handlerFactory);
      }

      public static HttpClient CreateHttpClientWithCookieContainer(IServerCertificateValidationHandler validationHandler, CookieContainer cookieContainer)
      {
         return Create(CreateHandler(validationHandler, cookieContainer, null), null);
      }

      public static HttpClient CreateHttpClientWithCredentialAuth(IServerCertificateValidationHandler validationHandler, string username, SecureString password)
      {
         return CreateHttpClientWithCredentialAuth(validationHandler, username, password, null);
      }

      /// <summary>
      /// Sends the user name and password as basic authentication with every request.
      /// </summary>
      public static HttpClient CreateHttpClientWithCredentialAuth(IServerCertificateValidationHandler validationHandler, string username, SecureString password, Func<HttpMessageHandler, HttpMessageHandler> handlerFactory)
      {
         var client = Create(CreateHandler(validationHandler, null, null), handlerFactory);
         var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes((username ?? String.Empty) + ":" + ToPlainText(password)));
         client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", credentials);
         return client;
      }

      public static HttpClient CreateHttpClientWithSessionReuse(IServerCertificateValidationHandler validationHandler, string sessionSecret)
      {
         return CreateHttpClientWithSessionReuse(validationHandler, sessionSecret, null);
      }

      /// <summary>
      /// Sends the session secret of an existing server session as its session cookie, so no new
      /// login is made.
      /// </summary>
      public static HttpClient CreateHttpClientWithSessionReuse(IServerCertificateValidationHandler validationHandler, string sessionSecret, Func<HttpMessageHandler, HttpMessageHandler> handlerFactory)
      {
         var client = Create(CreateHandler(validationHandler, null, null), handlerFactory);
         if (!String.IsNullOrEmpty(sessionSecret))
         {
            client.DefaultRequestHeaders.Add("Cookie", SessionCookieName + "=\"" + sessionSecret.Trim('"') + "\"");
         }
         return client;
      }

      /// <summary>
      /// Accepts the certificates with the given thumbprints; others follow the action.
      /// </summary>
      public static IServerCertificateValidationHandler GetValidationHandlerForCertThumbprint(Uri targetUri, BadCertificateAction badCertificateAction, string certificateThumbprint)
      {
         return new ExpectedCertificateValidationHandler(targetUri, badCertificateAction, new[] { certificateThumbprint });
      }

      public static IServerCertificateValidationHandler GetValidationHandlerForCertThumbprint(Uri targetUri, BadCertificateAction badCertificateAction, IEnumerable<string> certificateThumbprints)
      {
         return new ExpectedCertificateValidationHandler(targetUri, badCertificateAction, certificateThumbprints);
      }

      /// <summary>
      /// Accepts the given certificates; others follow the action.
      /// </summary>
      public static IServerCertificateValidationHandler GetValidationHandlerForCertificate(Uri targetUri, BadCertificateAction badCertificateAction, IEnumerable<X509Certificate2> certificates)
      {
         return new ExpectedCertificateValidationHandler(targetUri, badCertificateAction, certificates);
      }

      /// <summary>
      /// The settings for a WCF client factory: Item1 tells whether certificate errors are
      /// ignored altogether, Item2 is the check that throws when the handler rejects the
      /// certificate. Without a handler the platform's own validation applies.
      /// </summary>
      public static Tuple<bool, Action<X509Certificate2>> GetWcfCertificateValidationSettings(Uri serviceUri, IServerCertificateValidationHandler validationHandler)
      {
         if (validationHandler == null)
         {
            return Tuple.Create<bool, Action<X509Certificate2>>(false, null);
         }

         Action<X509Certificate2> validate = certificate =>
         {
            using (var chain = new X509Chain())
            {
               var errors = SslPolicyErrors.None;
               if (!chain.Build(certificate))
               {
                  errors |= SslPolicyErrors.RemoteCertificateChainErrors;
               }
               if (serviceUri != null && !certificate.MatchesHostname(serviceUri.IdnHost))
               {
                  errors |= SslPolicyErrors.RemoteCertificateNameMismatch;
               }
               if (!validationHandler.ValidateServerCertificate(serviceUri, certificate, chain, errors))
               {
                  throw new System.IdentityModel.Tokens.SecurityTokenValidationException(
                     String.Format("The certificate of '{0}' is not accepted.", serviceUri));
               }
            }
         };
         return Tuple.Create(false, validate);
      }

      private static HttpClientHandler CreateHandler(IServerCertificateValidationHandler validationHandler, CookieContainer cookieContainer, IWebProxy proxy)
      {
         var handler = new HttpClientHandler();
         if (cookieContainer != null)
         {
            handler.CookieContainer = cookieContainer;
            handler.UseCookies = true;
         }
         else
         {
            // The session cookie, when there is one, is sent as a header.
            handler.UseCookies = false;
         }
         if (validationHandler != null)
         {
            handler.ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
               validationHandler.ValidateServerCertificate(request.RequestUri, certificate, chain, errors);
         }
         return handler;
      }

      private static HttpClient Create(HttpMessageHandler handler, Func<HttpMessageHandler, HttpMessageHandler> handlerFactory)
      {
         return new HttpClient(handlerFactory != null ? handlerFactory(handler) : handler, true);
      }

      private static string ToPlainText(SecureString password)
      {
         if (password == null)
            return String.Empty;

         var ptr = Marshal.SecureStringToGlobalAllocUnicode(password);
         try
         {
            return Marshal.PtrToStringUni(ptr);
         }
         finally
         {
            Marshal.ZeroFreeGlobalAllocUnicode(ptr);
         }
      }
   }
}
