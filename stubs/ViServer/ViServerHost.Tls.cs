// Stands in for the https side of the VI server's hosts (the places a client uploads to: a host's configuration
// bundle, the files of a patch depot): a TLS front on a port of its own (`--tls-port N`) that hands each connection
// on to the stand-in's http port. Its certificate is made at start, and the hosts know its thumbprint (their
// config.sslThumbprintData), as a server knows its hosts' certificates.
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      private TcpListener _tls;
      private X509Certificate2 _certificate;

      /// <summary>The port of the TLS front; 0 when it does not run.</summary>
      public int TlsPort { get; private set; }

      /// <summary>Starts the TLS front on 127.0.0.1:<paramref name="port"/> (0: a free one), after Start.</summary>
      public void StartTls(int port)
      {
         using (var key = RSA.Create(2048))
         {
            var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            _certificate = X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
         }
         lock (Inventory.Lock)
         {
            foreach (var host in Inventory.Data.Hosts)
            {
               host.Props["config.sslThumbprintData"] = new JsonObject { ["_arrayOf"] = "HostSslThumbprintInfo", ["items"] = new JsonArray(new JsonObject
               {
                  ["principal"] = "vpxuser", ["sslThumbprints"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = new JsonArray(_certificate.Thumbprint) }
               }) };
            }
         }
         _tls = new TcpListener(IPAddress.Loopback, port);
         _tls.Start();
         TlsPort = ((IPEndPoint)_tls.LocalEndpoint).Port;
         var listener = _tls;
         Task.Run(async () =>
         {
            while (true)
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
               _ = Task.Run(() => Relay(client));
            }
         });
      }

      /// <summary>Hands one TLS connection on to the http port, both ways, until either side ends it.</summary>
      private async Task Relay(TcpClient client)
      {
         using (client)
         using (var inner = new TcpClient())
         {
            try
            {
               using var ssl = new SslStream(client.GetStream(), false);
               await ssl.AuthenticateAsServerAsync(_certificate, false, false);
               await inner.ConnectAsync(IPAddress.Loopback, Port);
               var plain = inner.GetStream();
               await Task.WhenAny(ssl.CopyToAsync(plain), plain.CopyToAsync(ssl));
            }
            catch (Exception)
            {
               // the client went away or the handshake failed: the connection ends
            }
         }
      }
   }
}
