/*
 * Helpers for OVF transfers: copying data through an NFC lease while reporting progress, reading a
 * whole stream as text, and filling in the server part of an NFC URL.
 */
using System;
using System.IO;
using System.Web;
using EvteTo.Vim;
using EvteTo.Http.Handlers;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10.Task;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf
{
   internal static class OvfUtil
   {
      public const string EXT_OVF = ".ovf";
      public const string EXT_OVA = ".ova";
      public const string EXT_MF = ".mf";
      public const string EXT_CERT = ".cert";

      public const string OVF_NS = "http://schemas.dmtf.org/ovf/envelope/1";
      public const string OVF_NS_OLD = "http://www.evteto.com/schema/ovf/1/envelope";

      /// <summary>
      /// Copies in 64 KiB chunks until Read returns 0 and returns the total byte count. Each chunk
      /// is reported to the lease in whole KiB, so 65536 bytes count as 64 and a chunk under 1024
      /// bytes counts as 0. A ClientSideTaskImpl task gets 10 plus 80% of the lease percentage, so
      /// lease 0 to 100 maps to 10 to 90.
      /// </summary>
      public static long CopyStream(Stream sourceStream, Stream destinationStream, NfcLease lease, ClientSideTask task)
      {
         long total = 0;
         byte[] buffer = new byte[65536];
         while (true)
         {
            // Read from source
            int count = sourceStream.Read(buffer, 0, buffer.Length);
            total += count;
            if (count == 0)
               break;
            // Write to destination
            destinationStream.Write(buffer, 0, count);

            // Report progress
            lease.ReportDataProgress(count / 1024);

            if (task is ClientSideTaskImpl)
            {
               (task as ClientSideTaskImpl).SetPercentComplete(10f + lease.PercentComplete * 0.8f);
            }
         }
         return total;
      }

      /// <summary>
      /// The event carries a running total, so only the change since the last call is reported. For
      /// example, counter 10240 and total 30720 report 20 KiB and leave the counter at 30720, so
      /// the caller must keep the same counter across calls.
      /// </summary>
      public static void ReportProgress(object sender, HttpProgressEventArgs args, NfcLease lease, ClientSideTask task, ref long bytesTransferedCounter)
      {
         long bytesTransferedDelta = args.BytesTransferred - bytesTransferedCounter;
         bytesTransferedCounter = args.BytesTransferred;
         lease.ReportDataProgress(bytesTransferedDelta / 1024L);

         // Report progress
         if (task is ClientSideTaskImpl)
         {
            (task as ClientSideTaskImpl).SetPercentComplete(10f + lease.PercentComplete * 0.8f);
         }
      }

      public static string ReadString(Stream stream)
      {
         // Detects the encoding from a byte order mark; disposing the reader also closes the given
         // stream.
         using (StreamReader sr = new StreamReader(stream, true))
         {
            return sr.ReadToEnd();
         }
      }

      public static string ExpandNfcUrl(string url, VimClient client)
      {
         // Each * stands for the server and is replaced with the authority of the client's service
         // URL, that is the host plus the port when it is not the default.
         if (url.Contains("*"))
         {
            Uri config = new Uri(client.Config.ServiceUrl);
            url = url.Replace("*", config.Authority);
         }
         return url;
      }



   }
}
