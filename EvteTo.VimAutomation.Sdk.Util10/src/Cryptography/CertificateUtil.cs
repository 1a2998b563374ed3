using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Sdk.Util10.Cryptography
{
   /// <summary>
   /// Certificates the client makes for itself.
   /// </summary>
   public static class CertificateUtil
   {
      /// <summary>
      /// A new self-signed certificate with its private key, for the subject CN=<paramref name="subjectName"/>.
      /// It is kept in memory only: nothing is written to a certificate store.
      /// </summary>
      public static X509Certificate2 CreateSelfsignedCertificateInMemoryStore(string subjectName)
      {
         using (RSA key = RSA.Create(2048))
         {
            var request = new CertificateRequest("CN=" + subjectName, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            DateTimeOffset now = DateTimeOffset.UtcNow;
            return request.CreateSelfSigned(now.AddMinutes(-5), now.AddYears(1));
         }
      }
   }
}
