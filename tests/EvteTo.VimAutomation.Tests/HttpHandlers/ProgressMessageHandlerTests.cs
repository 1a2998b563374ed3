/*
 * Checks the progress events of ProgressMessageHandler, wrapped around an HttpClientHandler,
 * against a LoopbackServer. The upload test collects every send report and checks the last one and
 * the running totals. The download test keeps only the last receive report, and checks that a GET
 * raises no send progress.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using EvteTo.Http.Handlers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.HttpHandlers
{
   /// <summary>
   /// Progress of an upload and of a download through the handler, against a listener on 127.0.0.1.
   /// </summary>
   public class ProgressMessageHandlerTests
   {
      [Fact]
      public void UploadReportsRunningTotalUpToFullLength()
      {
         // 200000 ASCII characters encode to 200000 UTF-8 bytes, so the byte totals equal the
         // string length.
         var body = new string('u', 200000);
         // The server replies with the length of the body it read, which shows the whole upload
         // arrived.
         using (var server = new LoopbackServer((request, text) => (201, "text/plain", "stored " + text.Length)))
         {
            var handler = new ProgressMessageHandler(new HttpClientHandler());
            var reports = new List<HttpProgressEventArgs>();
            // The list is locked because the events may be raised on another thread than the
            // test's.
            handler.HttpSendProgress += (sender, e) => { lock (reports) reports.Add(e); };
            using (var client = new HttpClient(handler))
            {
               var response = client.PutAsync(server.Url("/upload"), new StringContent(body)).GetAwaiter().GetResult();
               Assert.Equal("stored 200000", response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }

            Assert.NotEmpty(reports);
            // The last report has the full 200000 bytes, 100 percent, and a total equal to the
            // content length.
            Assert.Equal(200000L, reports.Last().BytesTransferred);
            Assert.Equal(100, reports.Last().ProgressPercentage);
            Assert.Equal(200000L, reports.Last().TotalBytes);
            // Running totals never go back.
            Assert.True(reports.Zip(reports.Skip(1), (a, b) => a.BytesTransferred <= b.BytesTransferred).All(x => x));
         }
      }

      [Fact]
      public void DownloadReportsBytesReadFromResponse()
      {
         var body = new string('d', 150000);
         using (var server = new LoopbackServer((request, text) => (200, "application/octet-stream", body)))
         {
            var handler = new ProgressMessageHandler(new HttpClientHandler());
            long last = 0;
            int percent = 0;
            // Only the latest report is kept; the download is checked by its final byte count and
            // percentage.
            handler.HttpReceiveProgress += (sender, e) => { last = e.BytesTransferred; percent = e.ProgressPercentage; };
            bool sendRaised = false;
            // A GET has no request body, so no send progress should be raised.
            handler.HttpSendProgress += (sender, e) => sendRaised = true;
            using (var client = new HttpClient(handler))
            {
               var stream = client.GetStreamAsync(server.Url("/file")).GetAwaiter().GetResult();
               // Receive progress is raised as the response stream is read, so the stream is read
               // to the end before the checks.
               var read = new System.IO.StreamReader(stream).ReadToEnd();
               Assert.Equal(150000, read.Length);
            }

            Assert.Equal(150000L, last);
            Assert.Equal(100, percent);
            Assert.False(sendRaised);
         }
      }
   }
}
