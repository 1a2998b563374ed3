/*
 * Turns the policy errors from a server certificate check into readable lines appended to the
 * caller's StringBuilder. The Uri overload adds a heading naming the host, then hands off to the
 * core overload. The core overload masks out the ignored errors once and writes a block for each
 * remaining flag, then the certificate's subject, thumbprint and validity dates.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   /// <summary>
   /// Describes for the user why a server certificate did not validate.
   /// </summary>
   public static class SslPolicyErrorsInformation
   {
      public static void BuildErrorList(Uri requestUri, SslPolicyErrors sslPolicyErrors, X509Chain chain, X509Certificate2 certificate, SslPolicyErrors ignoredErrors, StringBuilder result)
      {
         // The heading is written only when a Uri is given and some error survives the mask; if
         // the only reported error is also ignored, neither this overload nor the core one writes
         // anything.
         if (requestUri != null && (sslPolicyErrors & ~ignoredErrors) != SslPolicyErrors.None)
         {
            result.AppendFormat("Invalid server certificate for '{0}'.", requestUri.Host);
            result.AppendLine();
         }
         BuildErrorList(sslPolicyErrors, chain, certificate, ignoredErrors, result);
      }

      /// <summary>
      /// Appends one line for each error in <paramref name="sslPolicyErrors"/> that is not in
      /// <paramref name="ignoredErrors"/>, with the chain status details for chain errors.
      /// </summary>
      public static void BuildErrorList(SslPolicyErrors sslPolicyErrors, X509Chain chain, X509Certificate2 certificate, SslPolicyErrors ignoredErrors, StringBuilder result)
      {
         // Clearing the ignored bits first means every check below sees only the errors the caller
         // cares about; with ignoredErrors None, all reported errors count.
         var errors = sslPolicyErrors & ~ignoredErrors;

         if ((errors & SslPolicyErrors.RemoteCertificateNotAvailable) != 0)
         {
            result.AppendLine("The server did not present a certificate.");
         }
         if ((errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
         {
            result.AppendFormat("The certificate was issued for '{0}', which does not match the server name.",
               certificate != null ? certificate.GetNameInfo(X509NameType.DnsName, false) : String.Empty);
            result.AppendLine();
         }
         if ((errors & SslPolicyErrors.RemoteCertificateChainErrors) != 0)
         {
            result.AppendLine("The certificate chain could not be validated:");
            var statuses = chain != null ? chain.ChainStatus : null;
            // A null chain or an empty status array still gets one line, so the chain heading
            // never stands alone.
            if (statuses == null || statuses.Length == 0)
            {
               result.AppendLine("  The certificate is not trusted.");
            }
            else
            {
               foreach (var status in statuses)
               {
                  // Entries with NoError say nothing useful, so they are skipped.
                  if (status.Status == X509ChainStatusFlags.NoError)
                     continue;
                  result.AppendFormat("  {0}: {1}", status.Status, (status.StatusInformation ?? String.Empty).Trim());
                  result.AppendLine();
               }
            }
         }
         // The certificate details follow only when at least one error remains, so a clean or
         // fully ignored result adds nothing.
         if (certificate != null && errors != SslPolicyErrors.None)
         {
            result.AppendFormat("Certificate: {0}, thumbprint {1}, valid from {2} to {3}.",
               certificate.Subject, certificate.Thumbprint, certificate.NotBefore, certificate.NotAfter);
            result.AppendLine();
         }
      }
   }
}
