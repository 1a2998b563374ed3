using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Interop.V1.Certificate
{
   /// <summary>
   /// Decides whether the certificate a server presents is accepted for a connection.
   /// </summary>
   public interface IServerCertificateValidationHandler
   {
      /// <summary>
      /// The policy applied to certificates that fail validation.
      /// </summary>
      BadCertificateAction BadCertificateAction { get; }

      /// <summary>
      /// Returns true when the connection to <paramref name="requestUri"/> may use the certificate.
      /// </summary>
      bool ValidateServerCertificate(Uri requestUri, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
   }
}
