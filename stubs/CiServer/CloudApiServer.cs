// Stands in for the cloud (CI) server's HTTP front: a small HTTP/1.1 server on 127.0.0.1 (HTTPS with a
// self-signed certificate made at start, or plain HTTP) handing each request to the REST API stand-in (CloudApi).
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

namespace CiServer
{
   /// <summary>
   /// The cloud server stand-in: Start(port) listens on 127.0.0.1, Stop() closes it. HTTPS is the default
   /// because the connect cmdlet always speaks https; HttpListener has no TLS on this platform, so the
   /// server reads HTTP/1.1 itself over a TcpListener (and an SslStream for https).
   /// </summary>
   public sealed class CloudApiServer : IDisposable
   {
      private readonly bool _https;
      private readonly CloudApi _api;
      private TcpListener _listener;
      private X509Certificate2 _certificate;

      public CloudApiServer(Inventory inventory, bool https = true)
      {
         _https = https;
         _api = new CloudApi(inventory);
      }

      public CloudApi Api { get { return _api; } }

      public int Port { get; private set; }

      public string Scheme { get { return _https ? "https" : "http"; } }

      /// <summary>When set, told "METHOD target status" for each request answered.</summary>
      public Action<string> Log { get; set; }

      public void Start(int port)
      {
         if (_https)
         {
            _certificate = CreateCertificate();
         }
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
               Stream stream = client.GetStream();
               if (_https)
               {
                  var ssl = new SslStream(stream, false);
                  ssl.AuthenticateAsServer(_certificate, false, false);
                  stream = ssl;
               }
               using (stream)
               {
                  var buffered = new BufferedStream(stream);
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
         var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         string line;
         while (!string.IsNullOrEmpty(line = ReadLine(stream)))
         {
            int colon = line.IndexOf(':');
            if (colon > 0)
            {
               headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
         }

         if (headers.TryGetValue("Expect", out string expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
         {
            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
         }
         byte[] body = ReadBody(stream, headers);

         var request = new ApiRequest(parts[0], parts.Length > 1 ? parts[1] : "/", headers, Encoding.UTF8.GetString(body),
            Scheme + "://" + (headers.TryGetValue("Host", out string host) ? host : "127.0.0.1:" + Port));
         ApiResponse response = _api.Handle(request);
         Log?.Invoke(parts[0] + " " + request.Target + " " + response.Status);

         byte[] content = Encoding.UTF8.GetBytes(response.Body ?? "");
         var head = new StringBuilder();
         head.Append("HTTP/1.1 ").Append(response.Status).Append(' ').Append(Reason(response.Status)).Append("\r\n");
         if (content.Length > 0)
         {
            head.Append("Content-Type: ").Append(response.ContentType).Append("\r\n");
         }
         head.Append("Content-Length: ").Append(content.Length).Append("\r\n");
         foreach (KeyValuePair<string, string> header in response.Headers)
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
