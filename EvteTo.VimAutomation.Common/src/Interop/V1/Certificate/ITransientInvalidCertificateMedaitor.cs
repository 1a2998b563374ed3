using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Interop.V1.Certificate
{
   /// <summary>
   /// Routes the decision about an invalid certificate to the user while a command runs.
   /// </summary>
   public interface ITransientInvalidCertificateMedaitor
   {
      /// <summary>
      /// Returns true when the invalid certificate is accepted.
      /// </summary>
      bool HandleCertificateValidation(Uri requestUri, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors, BadCertificateAction badCertificateAction);

      /// <summary>
      /// False once the command that owns the mediator has ended.
      /// </summary>
      bool IsAvailable { get; }
   }
}
