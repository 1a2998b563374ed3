/*
 * Parses an OVF certificate text, which must start with one digest line for the manifest followed
 * by a PEM certificate block. The constructor does all parsing at once and keeps the manifest
 * digest entry, the X.509 certificate and the certificate's subject name. CheckManifest and
 * CheckIfTrusted then pass these to CertificateChecker and return its result.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.Resources;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   internal class OvfCertificate
   {
      private X509Certificate2 _certificate;
      private FileDigestEntry _manifestDigest;
      private string _subjectName;

      private const string CERTIFICATE_HEADER = "-----BEGIN CERTIFICATE-----";
      private const string CERTIFICATE_FOOTER = "-----END CERTIFICATE-----";

      public OvfCertificate(string content, bool suppressErrorOnUnsupportedHashAlgorithm)
      {
         ParseContent(content, suppressErrorOnUnsupportedHashAlgorithm);
      }

      /// <summary>
      /// Gets the subject name of the certificate.
      /// </summary>
      public string SubjectName
      {
         [DebuggerStepThrough]
         get { return _subjectName; }
      }

      /// <summary>
      /// Gets the (full) manifest name to which this certificate applies.
      /// </summary>
      public string ManifestName
      {
         [DebuggerStepThrough]
         get { return _manifestDigest?.FileName; }
      }
      
      private void ParseContent(string content, bool suppressErrorOnUnsupportedHashAlgorithm)
      {
         // Between the header and the footer, the body may contain only base64 characters and line
         // breaks.
         var certificateWithHeaderFooterRegEx = string.Format(@"{0}(?<cert>[0-9a-zA-Z+/=\n\r]+){1}", CERTIFICATE_HEADER, CERTIFICATE_FOOTER);
         // Without the Multiline option, ^ anchors at the very start of the content, and .* does
         // not cross a line break. The text must therefore begin with a single SHA digest line,
         // followed directly by line breaks and the certificate block.
         var mfCertificateRegEx = string.Format(@"^(?<manifestDigest>SHA.*)[\n\r]+{0}", certificateWithHeaderFooterRegEx);
         var certificateMatch = Regex.Match(content, mfCertificateRegEx, RegexOptions.IgnoreCase);
         if (!certificateMatch.Success)
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_Ovf_OvfCertificate_ParseContent_BadFormat",
               VimException.ErrorCategory.ParserError,
               null,
               null,
               typeof(VimException.ViError),
               ResourceHelper.ResourceService,
               null);
         }

         var digests = HashUtilities.ParseFileDigestSection(certificateMatch.Groups["manifestDigest"].Value, suppressErrorOnUnsupportedHashAlgorithm);
         // Single throws unless exactly one parsed entry names a file ending in .mf, so the digest
         // line has to refer to a manifest.
         _manifestDigest = digests.Single(digest => digest.FileName.EndsWith(@".mf"));

         var certValue = certificateMatch.Groups["cert"].Value.Trim();
         try
         {
            // Convert.FromBase64String skips the line breaks inside the body. Any decoding or
            // certificate-loading failure is rethrown as the same format error, with the original
            // exception kept as the inner exception.
            var derCert = Convert.FromBase64String(certValue);
            _certificate = new X509Certificate2(derCert);
         }
         catch (Exception ex)
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_Ovf_OvfCertificate_ParseContent_BadFormat",
               VimException.ErrorCategory.ParserError,
               null,
               ex,
               typeof(VimException.ViError),
               ResourceHelper.ResourceService,
               null);
         }

         // The false argument selects the subject's name rather than the issuer's.
         _subjectName = _certificate.GetNameInfo(X509NameType.SimpleName, false);
      }

      public bool CheckManifest(string manifestName, System.Collections.Generic.Dictionary<HashType, string> expectedHashes)
      {
         if (ManifestName == null)
         {
            throw new InvalidOperationException(Strings.ViCore_Ovf_OvfCertificate_CheckManifest_UnsetManifestFileName);
         }
         // We do not need the certificate to be CA signed. Let's just check that the manifest is signed.
         var result = false;
         // The names are compared ignoring case in the invariant culture; a certificate for a
         // different manifest returns false without any digest check.
         if (ManifestName.Equals(manifestName, StringComparison.InvariantCultureIgnoreCase))
         {
            //hash element extraction
            var hashType = _manifestDigest.HashType;
            if (hashType == HashType.NotSupported)
            {
               // A digest of an unsupported type cannot be checked against the signature.
               result = false;
            }
            else
            {
               // expectedHashes must hold the digest type named in the certificate, for example
               // Sha256, or the call throws instead of returning false.
               if (!expectedHashes.ContainsKey(hashType))
               {
                  throw new InvalidOperationException(
                     string.Format(
                        Strings.ViCore_Ovf_HashTypeNotAvailable,
                        hashType
                        )
                     );
               }
               // Both hex strings, the dictionary's hash for that type and the hash recorded in
               // the certificate, are turned into bytes before CertificateChecker decides the
               // result.
               var expected = HashUtilities.GetBytesFromHexString(expectedHashes[hashType]);
               var actual = HashUtilities.GetBytesFromHexString(_manifestDigest.Hash);
               result = CertificateChecker.ValidateManifestDigest(expected, actual, _manifestDigest.HashType, _certificate);
            }
         }

         return result;
      }

      public CertificateStatus CheckIfTrusted()
      {
         return CertificateChecker.ValidateX509(_certificate);
      }
   }
}
