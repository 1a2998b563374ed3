using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace EvteTo.Http.Handlers
{
   /// <summary>
   /// A delegating handler that raises <see cref="HttpSendProgress"/> while the request body is
   /// written and <see cref="HttpReceiveProgress"/> while the response body is read. Bodies are
   /// wrapped only when someone listens to the matching event. The sender of each event is the
   /// request message.
   /// </summary>
   public class ProgressMessageHandler : DelegatingHandler
   {
      public ProgressMessageHandler()
      {
      }

      public ProgressMessageHandler(HttpMessageHandler innerHandler)
         : base(innerHandler)
      {
      }

      /// <summary>
      /// Raised as the request body is sent.
      /// </summary>
      public event EventHandler<HttpProgressEventArgs> HttpSendProgress;

      /// <summary>
      /// Raised as the response body is read.
      /// </summary>
      public event EventHandler<HttpProgressEventArgs> HttpReceiveProgress;

      protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
      {
         if (HttpSendProgress != null && request.Content != null)
         {
            request.Content = new ProgressContent(request.Content, request, OnHttpRequestProgress);
         }

         var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

         if (HttpReceiveProgress != null && response != null && response.Content != null)
         {
            response.Content = new ProgressContent(response.Content, request, OnHttpResponseProgress);
         }

         return response;
      }

      protected internal virtual void OnHttpRequestProgress(HttpRequestMessage request, HttpProgressEventArgs e)
      {
         var handler = HttpSendProgress;
         if (handler != null)
         {
            handler(request, e);
         }
      }

      protected internal virtual void OnHttpResponseProgress(HttpRequestMessage request, HttpProgressEventArgs e)
      {
         var handler = HttpReceiveProgress;
         if (handler != null)
         {
            handler(request, e);
         }
      }
   }
}
