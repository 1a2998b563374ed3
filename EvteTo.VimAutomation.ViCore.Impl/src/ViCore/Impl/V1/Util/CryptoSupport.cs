using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util
{
   /// <summary>
   /// Encryption of customization passwords with the server's customization encryption key.
   /// </summary>
   internal static class CryptoSupport
   {
      /// <summary>
      /// Encrypts the text with the public key of the certificate the server gives as its
      /// encryption key (DER bytes) and returns the cipher text in base64, as the customization
      /// spec stores it.
      /// </summary>
      internal static string Encrypt(byte[] encryptionKey, string plainText)
      {
         if (encryptionKey == null)
         {
            throw new ArgumentNullException("encryptionKey");
         }
         using (var certificate = X509CertificateLoader.LoadCertificate(encryptionKey))
         using (RSA rsa = certificate.GetRSAPublicKey())
         {
            byte[] cipher = rsa.Encrypt(Encoding.UTF8.GetBytes(plainText ?? string.Empty), RSAEncryptionPadding.Pkcs1);
            return Convert.ToBase64String(cipher);
         }
      }
   }
}
