/*
 * Supplies the chunk streams of a chunked file item fetched over HTTP. GetNextStream builds the
 * URL for the current Index from the item's path and sends a GET using the given certificate
 * validation handler. It returns the response body as a stream. A 404 returns null, and any other
 * failure status throws HttpRequestException from EnsureSuccessStatusCode.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using OvfFileItem = EvteTo.Vim.OvfFileItem;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   #region WebChunkingStream

   internal class WebChunkingStream : ChunkedStream
   {
      private readonly IServerCertificateValidationHandler _validationHandler;

      public WebChunkingStream(OvfFileItem item, IServerCertificateValidationHandler validationHandler)
         : base(item.Path)
      {
         this._validationHandler = validationHandler;
      }

      protected override Stream GetNextStream()
      {
         var nextChunkUri = new Uri( ChunkedStream.GetPathForChunk( this.BasePath, this.Index ) );

         using ( var httpClient = HttpClientUtil.CreateHttpClient( this._validationHandler ) )
         {
            // completely disable timeout on HttpClient level. The calling code is responsible to 
            // specify appropriate timeout for reading data.
            httpClient.Timeout = Timeout.InfiniteTimeSpan;

            var request = new HttpRequestMessage( HttpMethod.Get, nextChunkUri );
            // ResponseHeadersRead lets the call return once headers arrive, so the body is
            // streamed rather than buffered. The call blocks the current thread until then.
            var response = httpClient.SendAsync( request, HttpCompletionOption.ResponseHeadersRead ).GetAwaiter().GetResult();
            if ( response.StatusCode == HttpStatusCode.NotFound )
            {
               return null;
            }

            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
         }
      }
   }
   #endregion
}
