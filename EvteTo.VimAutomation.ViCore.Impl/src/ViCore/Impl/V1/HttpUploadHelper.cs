/*
 * Uploads a local file to a URL with an HTTP PUT and returns the response body as a string. The
 * three public overloads differ only in how the HttpClient is built: plain, with session reuse
 * from a secret, or with username and password. Each overload disposes its client after the shared
 * private UploadFile returns. Only the credential overload passes ProgressEnabledClientFactory,
 * which is what links send progress to UploadProgressChanged. The send and the body read are both
 * blocked on synchronously, so callers wait for the whole upload.
 */
using ICSharpCode.SharpZipLib.Zip;

using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security;
using System.Threading;

using EvteTo.Http.Handlers;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class HttpUploadHelper
   {
      /// <summary>
      /// Used by every overload when it builds its client, so one helper instance applies the same
      /// server certificate checks to all uploads.
      /// </summary>
      private readonly IServerCertificateValidationHandler _certificateValidationHandler;

      public event ProgressChangedEventHandler UploadProgressChanged;

      public HttpUploadHelper(IServerCertificateValidationHandler certificateValidationHandler)
      {
         _certificateValidationHandler = certificateValidationHandler;
      }

      public string UploadFile(Uri destinationUrl, string source)
      {
         using (var client = HttpClientUtil.CreateHttpClient(_certificateValidationHandler))
         {
            return UploadFile(source, destinationUrl, client);
         }
      }

      public string UploadFile(Uri destinationUrl, string source, string sessionSecret)
      {
         using (var client = HttpClientUtil.CreateHttpClientWithSessionReuse(_certificateValidationHandler, sessionSecret))
         {
            return UploadFile(source, destinationUrl, client);
         }
      }

      public string UploadFile(Uri destinationUrl, string source, string username, SecureString password)
      {
         using (var client = HttpClientUtil.CreateHttpClientWithCredentialAuth(_certificateValidationHandler,
            username,
            password,
            ProgressEnabledClientFactory))
         {
            return UploadFile(source, destinationUrl, client);
         }
      }

      #region Private Methods

      /// <summary>
      /// Wraps the inner handler in a ProgressMessageHandler and subscribes OnUploadProgressChanged
      /// to its send progress, so progress is reported only for clients built with this factory.
      /// </summary>
      private HttpMessageHandler ProgressEnabledClientFactory(HttpMessageHandler handler)
      {
         var progressMessageHandler = new ProgressMessageHandler(handler);
         progressMessageHandler.HttpSendProgress += OnUploadProgressChanged;
         return progressMessageHandler;
      }

      private string UploadFile(string source, Uri destinationUrl, HttpClient client)
      {
         var httpRequestMessage = new HttpRequestMessage(HttpMethod.Put, destinationUrl);
         // Set to infinite so a large file is not cut off by the default HttpClient timeout of 100
         // seconds.
         client.Timeout = Timeout.InfiniteTimeSpan;

         // The stream must stay open until the response arrives, because StreamContent reads the
         // file while the request is sent; the using block closes the file afterwards.
         using (var stream = new FileStream(source, FileMode.Open, FileAccess.Read))
         {
            httpRequestMessage.Content = new StreamContent(stream);

            httpRequestMessage.Content.Headers.Add("Content-Type", "application/octet-stream");

            // The request is sent only once the content and its Content-Type header are set.
            var responseTask = client.SendAsync(httpRequestMessage);
            var response = responseTask.GetAwaiter().GetResult();
            // A non-success status throws HttpRequestException before the body is read, so a
            // failed upload never returns a string.
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
         }
      }

      #endregion

      #region Event Processors

      /// <summary>
      /// The progress args are forwarded unchanged, but with this helper as sender instead of the
      /// message handler.
      /// </summary>
      protected virtual void OnUploadProgressChanged(
         object sender,
         HttpProgressEventArgs e)
      {
         // The event has no handlers until someone subscribes, so invoking it without this check
         // would throw.
         if (UploadProgressChanged != null)
         {
            UploadProgressChanged(this, e);
         }
      }

      #endregion
   }
}
