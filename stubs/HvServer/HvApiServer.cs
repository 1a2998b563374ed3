// Stands in for the Hv connection server's HTTPS front: a small HTTP/1.1 server on 127.0.0.1 with a
// self-signed certificate made at start, handing each POST to /view-vlsi/sdk to the SOAP stand-in
// (ViewApiEndpoint). The client (AlvoviaClientImpl) always speaks https.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using static StandInHttp.HttpWire;

namespace HvServer
{
   /// <summary>
   /// The connection server stand-in: Start(port) listens on 127.0.0.1, Stop() closes it. HttpListener has
   /// no TLS on this platform, so the server reads HTTP/1.1 itself over a TcpListener and an SslStream.
   /// </summary>
   public sealed class HvApiServer : IDisposable
   {
      private readonly ViewApiEndpoint _endpoint;
      private TcpListener _listener;

      public HvApiServer(Inventory inventory)
      {
         _endpoint = new ViewApiEndpoint(inventory);
      }

      public Inventory Inventory { get { return _endpoint.Inventory; } }

      public int Port { get; private set; }

      /// <summary>The self-signed certificate (CN and IP 127.0.0.1, DNS localhost) made by Start.</summary>
      public X509Certificate2 Certificate { get; private set; }

      /// <summary>When set, told "METHOD target status" for each request answered.</summary>
      public Action<string> Log { get; set; }

      public void Start(int port)
      {
         Certificate = CreateCertificate();
         _listener = new TcpListener(IPAddress.Loopback, port);
         _listener.Start();
         Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
         Task.Run(AcceptLoop);
      }

      public void Stop()
      {
         _listener?.Stop();
         _listener = null;
      }

      public void Dispose()
      {
         Stop();
      }

      private static X509Certificate2 CreateCertificate()
      {
         using (RSA key = RSA.Create(2048))
         {
            var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Loopback);
            names.AddDnsName("localhost");
            request.CertificateExtensions.Add(names.Build());
            using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1)))
            {
               // Through PFX so that the private key is usable by the TLS stack.
               return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
            }
         }
      }

      private async Task AcceptLoop()
      {
         TcpListener listener = _listener;
         while (listener != null)
         {
            TcpClient client;
            try
            {
               client = await listener.AcceptTcpClientAsync();
            }
            catch (Exception)
            {
               return;
            }
            _ = Task.Run(() => Serve(client));
         }
      }

      private void Serve(TcpClient client)
      {
         using (client)
         {
            try
            {
               using (var ssl = new SslStream(client.GetStream(), false))
               {
                  ssl.AuthenticateAsServer(Certificate, false, false);
                  var buffered = new BufferedStream(ssl);
                  while (ServeOne(buffered))
                  {
                  }
               }
            }
            catch (Exception)
            {
               // The client went away or the handshake failed: the connection ends.
            }
         }
      }

      /// <summary>Reads one request, answers it; false when the connection is to end.</summary>
      private bool ServeOne(BufferedStream stream)
      {
         string requestLine = ReadLine(stream);
         if (string.IsNullOrEmpty(requestLine))
         {
            return false;
         }
         string[] parts = requestLine.Split(' ');
         string target = parts.Length > 1 ? parts[1] : "/";
         var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         string line;
         while (!string.IsNullOrEmpty(line = ReadLine(stream)))
         {
            int colon = line.IndexOf(':');
            if (colon > 0)
            {
               string name = line.Substring(0, colon).Trim();
               string value = line.Substring(colon + 1).Trim();
               headers[name] = headers.TryGetValue(name, out string earlier) && name.Equals("Cookie", StringComparison.OrdinalIgnoreCase)
                  ? earlier + "; " + value : value;
            }
         }
         if (headers.TryGetValue("Expect", out string expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
         {
            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
         }
         byte[] body = ReadBody(stream, headers);

         SoapReply reply;
         if (parts[0] == "POST" && target.TrimEnd('/').Equals(ViewApiEndpoint.Path, StringComparison.OrdinalIgnoreCase))
         {
            headers.TryGetValue("Cookie", out string cookie);
            reply = _endpoint.Handle(Encoding.UTF8.GetString(body), cookie);
         }
         else
         {
            reply = new SoapReply { Status = 404, Body = "" };
         }
         Log?.Invoke(parts[0] + " " + target + " " + reply.Status);

         byte[] content = Encoding.UTF8.GetBytes(reply.Body ?? "");
         var head = new StringBuilder();
         head.Append("HTTP/1.1 ").Append(reply.Status).Append(' ').Append(Reason(reply.Status)).Append("\r\n");
         if (content.Length > 0)
         {
            head.Append("Content-Type: text/xml; charset=utf-8\r\n");
         }
         head.Append("Content-Length: ").Append(content.Length).Append("\r\n");
         foreach (KeyValuePair<string, string> header in reply.Headers)
         {
            head.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
         }
         bool close = headers.TryGetValue("Connection", out string connection) && connection.Equals("close", StringComparison.OrdinalIgnoreCase);
         if (close)
         {
            head.Append("Connection: close\r\n");
         }
         head.Append("\r\n");
         Write(stream, Encoding.ASCII.GetBytes(head.ToString()));
         Write(stream, content);
         return !close;
      }
   }
}
