/*
 * Obtains SAML holder-of-key tokens from a security token service for a client's VC connection,
 * using either a user name and password or the current Windows identity through SSPI. Both paths
 * first check the connection and its support for API version 6. They then create an in-memory
 * self-signed certificate as the token's key and ask the STS binding to issue the token. Failures
 * inside the token request are wrapped in SsoException carrying the connection id.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Net;
   using System.Security;
   using System.Security.Cryptography.X509Certificates;

   using EvteTo.Binding.Sts;
   using EvteTo.Util.Sspi;
   using EvteTo.VimAutomation.Sdk.Util10.Cryptography;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

   internal class SsoService
   {
      private readonly VimClient _client;

      public SsoService(VimClient client)
      {
         _client = client;
      }

      public SamlSecurityToken AuthenticateAgainstSso(string username, SecureString password, Uri stsUri, string connectionId, bool ignoreCertificateErrors,
         Action<X509Certificate2> certificateValidationHandler)
      {
         VerifyVcConnection(connectionId);
         try
         {
            // A fresh certificate is created for each request, and the issued token is bound to
            // it.
            X509Certificate2 tokenKey = CertificateUtil.CreateSelfsignedCertificateInMemoryStore("unspecified");

            var binding = new EvtetoSecruityTokenService(stsUri, ignoreCertificateErrors, certificateValidationHandler);
            SamlSecurityToken stsToken = binding.IssueHolderOfKeyTokenByUserCredential(username, password, tokenKey, null, true);
            return stsToken;
         }
         catch (Exception exception)
         {
            throw new SsoException(exception, connectionId);
         }
      }

      public SamlSecurityToken AuthenticateAgainstSso(Uri stsUri, string connectionId, bool ignoreCertificateErrors,
         Action<X509Certificate2> certificateValidationHandler)
      {
         VerifyVcConnection(connectionId);

         try
         {
            X509Certificate2 tokenKey = CertificateUtil.CreateSelfsignedCertificateInMemoryStore("unspecified");

            var binding = new EvtetoSecruityTokenService(stsUri, ignoreCertificateErrors, certificateValidationHandler);

            // The service principal name is host/ followed by the name DNS resolves for the STS
            // host, so an alias in stsUri yields the resolved name.
            var hostEntry = Dns.GetHostEntry(stsUri.Host);
            var spn = hostEntry.HostName;

            SamlSecurityToken stsToken = binding.IssueHolderOfKeyTokenBySspi(tokenKey,
               new WindowsSspiInitiator(string.Format("host/{0}", spn), default(SspiPackageType)), null, true);

            return stsToken;
         }
         catch (Exception exception)
         {
            throw new SsoException(exception, connectionId);
         }
      }

      /// <summary>
      /// Called before the try blocks, so its SsoVcVersionNotSupportedException reaches callers
      /// directly rather than wrapped in SsoException.
      /// </summary>
      private void VerifyVcConnection(string connectionId)
      {
         _client.ConnectivityService.TryValidateVCConnection();
         if (!_client.ConnectivityService.IsApiVersionSupported(6))
         {
            throw new SsoVcVersionNotSupportedException(connectionId);
         }
      }
   }
}
