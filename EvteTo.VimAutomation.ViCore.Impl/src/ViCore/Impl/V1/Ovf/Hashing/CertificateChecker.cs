/*
 * Checks the signature on an OVF manifest digest and the trust chain of the certificate that
 * signed it. ValidateManifestDigest verifies a signed digest with the certificate's RSA public key
 * and returns false when verification fails rather than throwing. ValidateX509 builds a chain for
 * the certificate. When the build does not succeed, it hands the chain to CheckX509ChainStatus,
 * which walks every element's status and accepts an untrusted root only when that root's hash
 * string equals one of two pinned thumbprints.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ICSharpCode.SharpZipLib.Checksum;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   #region CertificateChecker

   internal static class CertificateChecker
   {
      /// <summary>
      /// Each of these two hash strings is compared, ignoring case, with GetCertHashString of any
      /// chain element that reports UntrustedRoot.
      /// </summary>
      private const string EvteToSHA1CertificateThumbprint = "53D83235CEBCC55D70ADD03A3E462AF3B2D96F2F";
      private const string EvteToSHA256CertificateThumbprint = "137E571F0B818A0F5C323DA27F4AECCF95980C96";

      /// <summary>
      /// Null arguments throw ArgumentNullException before any crypto work. Otherwise the method
      /// returns true only when VerifyHash accepts signedChecksum for checksum.
      /// </summary>
      public static Boolean ValidateManifestDigest(byte[] checksum, byte[] signedChecksum, HashType hashType, X509Certificate2 certificate)
      {
         if (checksum == null)
         {
            throw new ArgumentNullException("checksum");
         }
         if (signedChecksum == null)
         {
            throw new ArgumentNullException("signedChecksum");
         }
         if (certificate == null)
         {
            throw new ArgumentNullException("certificate");
         }

         var result = false;
         // The enum member name, upper-cased, becomes the algorithm name that is mapped to an OID;
         // for example, a member named Sha1 would give "SHA1".
         var algorithm = hashType.ToString().ToUpper();
         var key = (RSACryptoServiceProvider)certificate.PublicKey.Key;
         var oid = CryptoConfig.MapNameToOID(algorithm);
         // Any exception from verification leaves result false, so a malformed signature reads the
         // same as a failed check.
         try
         {
            result = key.VerifyHash(checksum, oid, signedChecksum);
         }
         catch
         {
         }

         return result;
      }

      /// <summary>
      /// Returns Trusted when the chain builds and Invalid when building throws. Otherwise the
      /// status of each chain element decides.
      /// </summary>
      public static CertificateStatus ValidateX509( X509Certificate2 certificate )
      {
         var chain = X509Chain.Create();
         try
         {
            if ( chain.Build( certificate ) )
            {
               return CertificateStatus.Trusted;
            }
         }
         catch
         {
            return CertificateStatus.Invalid;
         }

         // Detect specific errors
         return CheckX509ChainStatus( chain );
      }

      /// <summary>
      /// Scans the elements in chain order. The first error other than UntrustedRoot gives Invalid,
      /// and an UntrustedRoot on an element whose hash matches neither constant gives Untrusted. If
      /// every error is an UntrustedRoot on a pinned certificate, the result is Trusted.
      /// </summary>
      private static CertificateStatus CheckX509ChainStatus( X509Chain chain )
      {
         var enumerator = chain.ChainElements.GetEnumerator();
         while ( enumerator.MoveNext() )
         {
            var element = enumerator.Current;
            foreach ( var status in element.ChainElementStatus )
            {
               if ( status.Status != X509ChainStatusFlags.NoError )
               {
                  if ( status.Status == X509ChainStatusFlags.UntrustedRoot )
                  {
                     // EvteTo certificates are also signed with VeriSign but they are self-signed root certificates
                     var chainElementEvteToCert = element.Certificate;
                     if (
                        !String.Equals(chainElementEvteToCert.GetCertHashString(), EvteToSHA256CertificateThumbprint,
                           StringComparison.CurrentCultureIgnoreCase) &&
                        !String.Equals(chainElementEvteToCert.GetCertHashString(), EvteToSHA1CertificateThumbprint,
                           StringComparison.CurrentCultureIgnoreCase))
                     {
                        // This is untrusted root so no not continue !!
                        return CertificateStatus.Untrusted;
                     }
                  }
                  else
                  {
                     return CertificateStatus.Invalid;
                  }
               }
            }
         }

         return CertificateStatus.Trusted;
      }
   }

   #endregion
}
