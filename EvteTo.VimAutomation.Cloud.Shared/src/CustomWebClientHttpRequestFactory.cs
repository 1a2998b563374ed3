/*
 * Builds HttpWebRequest objects from settings held on the factory and wraps each one in a Spring
 * WebClientHttpRequest. A nullable or null setting is applied only when set, so an unset one
 * leaves the HttpWebRequest default in place. Settings changed later affect only requests created
 * after the change.
 */
using Spring.Http;
using Spring.Http.Client;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   public class CustomWebClientHttpRequestFactory : IClientHttpRequestFactory
   {
      private bool? _allowAutoRedirect;
      private bool? _useDefaultCredentials;
      private ICredentials _credentials;
      private X509CertificateCollection _clientCertificates;
      private IWebProxy _proxy;
      private int? _timeout;
      private bool? _expect100Continue;

      public bool? AllowAutoRedirect
      {
         get { return _allowAutoRedirect; }
         set { _allowAutoRedirect = value; }
      }

      public bool? UseDefaultCredentials
      {
         get { return _useDefaultCredentials; }
         set { _useDefaultCredentials = value; }
      }

      public ICredentials Credentials
      {
         get { return _credentials; }
         set { _credentials = value; }
      }

      /// <summary>
      /// Created on first read, so callers add certificates to the returned collection; a factory
      /// whose collection was never read adds none.
      /// </summary>
      public X509CertificateCollection ClientCertificates
      {
         get
         {
            if (_clientCertificates == null)
            {
               _clientCertificates = new X509CertificateCollection();
            }

            return _clientCertificates;
         }
      }

      public IWebProxy Proxy
      {
         get { return _proxy; }
         set { _proxy = value; }
      }

      public int? Timeout
      {
         get { return _timeout; }
         set { _timeout = value; }
      }

      public bool? Expect100Continue
      {
         get { return _expect100Continue; }
         set { _expect100Continue = value; }
      }

      public virtual IClientHttpRequest CreateRequest(Uri uri, HttpMethod method)
      {
         // The cast needs a URI scheme that yields an HttpWebRequest, such as http or https;
         // method.ToString() gives the verb, e.g. "PUT".
         var httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
         httpWebRequest.Method = method.ToString();

         if (_allowAutoRedirect.HasValue)
         {
            httpWebRequest.AllowAutoRedirect = _allowAutoRedirect.Value;
         }

         if (_useDefaultCredentials.HasValue)
         {
            httpWebRequest.UseDefaultCredentials = _useDefaultCredentials.Value;
         }

         if (_credentials != null)
         {
            httpWebRequest.Credentials = _credentials;
         }

         if (_clientCertificates != null)
         {
            foreach (X509Certificate clientCerticate in _clientCertificates)
            {
               // Entries may be plain X509Certificate objects as well as X509Certificate2.
               httpWebRequest.ClientCertificates.Add(clientCerticate);
            }
         }

         if (_proxy != null)
         {
            httpWebRequest.Proxy = _proxy;
         }

         if (_timeout.HasValue)
         {
            // HttpWebRequest.Timeout is in milliseconds, so 30000 waits thirty seconds.
            httpWebRequest.Timeout = _timeout.Value;
         }

         if (_expect100Continue.HasValue)
         {
            // Set on the ServicePoint, which is shared by requests to the same host and port, so
            // the value also reaches other requests to that endpoint.
            httpWebRequest.ServicePoint.Expect100Continue = _expect100Continue.Value;
         }

         // Returned as WebClientHttpRequest, the type that ConfiguredHttpRequestFactory tests for
         // and the redirection interceptor casts to.
         return new WebClientHttpRequest(httpWebRequest);
      }
   }
}
