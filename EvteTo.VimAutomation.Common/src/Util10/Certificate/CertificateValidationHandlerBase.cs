using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Common.Util10.Certificate
{
   /// <summary>
   /// The rules shared by the validation handlers: a certificate without policy errors, or one
   /// the derived handler expects, is accepted; an invalid one is accepted when the trusted
   /// certificate store holds an exception for its host and thumbprint, else the handler's
   /// <see cref="BadCertificateAction"/> decides.
   /// </summary>
   public abstract class CertificateValidationHandlerBase : IServerCertificateValidationHandler
   {
      protected CertificateValidationHandlerBase(Uri targetUri, BadCertificateAction badCertificateAction)
      {
         TargetUri = targetUri;
         BadCertificateAction = badCertificateAction;
      }

      public Uri TargetUri { get; private set; }

      public BadCertificateAction BadCertificateAction { get; private set; }

      public bool ValidateServerCertificate(Uri requestUri, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         if (certificate == null)
            return false;

         if (IsExpected(certificate))
            return true;

         if (sslPolicyErrors == SslPolicyErrors.None)
            return true;

         var host = (requestUri ?? TargetUri)?.Host;
         if (CertificateExceptionStore.HasException(host, certificate.Thumbprint))
            return true;

         return HandleInvalidCertificate(requestUri ?? TargetUri, certificate, chain, sslPolicyErrors);
      }

      /// <summary>
      /// True for a certificate the handler was told to expect, whatever its policy errors.
      /// </summary>
      protected virtual bool IsExpected(X509Certificate2 certificate)
      {
         return false;
      }

      /// <summary>
      /// Without anyone to ask, only the Ignore actions accept the certificate; they record a
      /// session exception so later connections to the host accept it too.
      /// </summary>
      protected virtual bool HandleInvalidCertificate(Uri requestUri, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         switch (BadCertificateAction)
         {
            case BadCertificateAction.Ignore:
            case BadCertificateAction.IgnoreOnceForCurrentHost:
               CertificateExceptionStore.AddSessionException(requestUri?.Host, certificate.Thumbprint);
               return true;
            default:
               return false;
         }
      }
   }
}
