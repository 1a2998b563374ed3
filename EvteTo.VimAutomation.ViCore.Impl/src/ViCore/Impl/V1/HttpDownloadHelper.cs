using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security;
using System.Threading;
using System.ComponentModel;

using EvteTo.VimAutomation.Common.Util10;

using EvteTo.VimAutomation.Common.Interop.V1.Certificate;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   // Declared inside the namespace: at file level the namespace of the same name would be found first.
   using Http = EvteTo.Http.Handlers;
   /// <summary>
   /// A helper object that holds ONE Http client object.
   /// </summary>
   internal class HttpDownloadHelper : IDisposable
   {
      /// <summary>
      /// The single client is used for every download and is released by Dispose.
      /// </summary>
      private readonly HttpClient _client;
      public event EventHandler<AsyncCompletedEventArgs> DownloadFileCompleted;
      public event EventHandler<Http.HttpProgressEventArgs> DownloadProgressChanged;


      /// <summary>
      /// Protected constructor that is intended to be used for username/password based authentication
      /// </summary>
      protected HttpDownloadHelper(string username, SecureString password, IServerCertificateValidationHandler validationHandler)
      {
         // The factory wraps the final handler with progress reporting, so progress events come
         // from this instance's handler.
         _client = HttpClientUtil.CreateHttpClientWithCredentialAuth(
            validationHandler, username, password, ProgressEnabledClientFactory);

         ConfigureClient(_client);
      }

      /// <summary>
      /// Protected constructor that is intended to be used for session cookie based authentication
      /// </summary>
      protected HttpDownloadHelper(string sessionSecret, IServerCertificateValidationHandler validationHandler)
      {
         _client = HttpClientUtil.CreateHttpClientWithSessionReuse(
            validationHandler, sessionSecret, ProgressEnabledClientFactory);

         ConfigureClient(_client);
      }

      /// <summary>
      /// Configures the specifed http client with the proper dowload transfer settings.
      /// </summary>
      private static void ConfigureClient(HttpClient client)
      {
         // Must set an infinite timeout to the client, since the download may exide 
         // the default time
         client.Timeout = Timeout.InfiniteTimeSpan;
      }

      /// <summary>
      /// Creates a helper object with the specified username and password credentials and validation handler.
      /// </summary>
      internal static HttpDownloadHelper CreateClientWithCredentialAuth(IServerCertificateValidationHandler validationHandler, string username, SecureString password)
      {
         return new HttpDownloadHelper(username, password, validationHandler);
      }

      /// <summary>
      /// Creates a helper object with the andspecified session and validation handler.
      /// </summary>
      internal static HttpDownloadHelper CreateClientWithSessionReuse(IServerCertificateValidationHandler validationHandler, string sessionSecret)
      {
         return new HttpDownloadHelper(sessionSecret, validationHandler);
      }

      /// <summary>
      /// - The clientFactory  intercepts the "final" HttpMessageHandler created by this helper and extends it by 
      /// adding a ProgressMessageHandler on top of its content, which raises our custom "DownloadProgressChanged" event.
      /// </summary>
      private HttpMessageHandler ProgressEnabledClientFactory(HttpMessageHandler handler)
      {
         var progressHandler = new Http.ProgressMessageHandler(handler);
         progressHandler.HttpReceiveProgress += OnReceiveProgressChanged;
         return progressHandler;
      }

      /// <summary>
      /// Downloads a file and raises DownloadFileCompleted when done.
      /// </summary>
      internal void DownloadFileAsync(Uri uri, string destinationPath)
      {
         Exception operationError = null;
         try
         {
            // File.Create truncates an existing file. A failure partway through can leave a
            // partial file behind.
            using (var destinationFile = File.Create(destinationPath))
            {
               _client
                  .GetStreamAsync(uri).GetAwaiter().GetResult()
                  .CopyTo(destinationFile);
            }
         }
         catch (Exception ex)
         {
            // Errors are not thrown. They go to DownloadFileCompleted through
            // AsyncCompletedEventArgs.Error, and are dropped if there is no subscriber.
            operationError = ex;
         }

         // emit a notification that we are done with the operation
         if (DownloadFileCompleted != null)
         {
            // The operation is never reported as cancelled, and no user state is passed.
            DownloadFileCompleted(this, new AsyncCompletedEventArgs(operationError, false, null));
         }
      }

      protected virtual void OnReceiveProgressChanged(object sender, Http.HttpProgressEventArgs e)
      {
         if (DownloadProgressChanged != null)
         {
            DownloadProgressChanged(this, e);
         }
      }

      #region IDisposable Support
      private bool disposedValue = false; // To detect redundant calls

      /// <summary>
      /// Releases the client only once. Later calls do nothing.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (!disposedValue)
         {
            if (disposing)
            {
               _client.Dispose();
            }
            disposedValue = true;
         }
      }

      public void Dispose()
      {
         Dispose(true);
      }
      #endregion
   }
}
