/*
 * Converts hashes between bytes and lowercase hex text and parses manifest rows such as
 * SHA1(file)= hex into FileDigestEntry objects. It also creates and drives HashAlgorithm instances
 * for the hash types it can compute. A caller creates hashers with InitHashers, passes every data
 * block through CalculateHash, and calls FinalizeHashCalculation once at the end. The resulting
 * hex strings can then be compared with a parsed entry through ValidateFileDigestEntry.
 * NotSupported marks an algorithm that a manifest can name but that cannot be computed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ResourcesHandling;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   internal static class HashUtilities
   {
      /// <summary>
      /// Writes each byte as two lowercase hex digits, so {0x0A, 0xFF} becomes "0aff"; an empty
      /// array gives an empty string.
      /// </summary>
      public static string GetHexStringFromBytes(byte[] bytes) 
      {
         var sb = new System.Text.StringBuilder();
         foreach (var t in bytes) 
         {
            sb.Append(t.ToString("x2"));
         }
         return sb.ToString();
      }

      /// <summary>
      /// Reads the string two characters at a time, so "0aff" yields {0x0A, 0xFF}. The byte count
      /// is half the length, rounded down, so a trailing odd character is never read. A pair that
      /// is not hex makes Convert.ToByte throw.
      /// </summary>
      public static byte[] GetBytesFromHexString(string hexString) 
      {
         var discoveredBytes = new byte[hexString.Length >> 1];
         for (int i = 0; i < discoveredBytes.Length; i++) 
         {
            string s = hexString.Substring(i << 1, 2);
            discoveredBytes[i] = Convert.ToByte(s, 16);
         }

         return discoveredBytes;
      }

      /// <summary>
      /// Every HashType value except NotSupported, rebuilt on each access; it is the default set
      /// for InitHashers and the list shown in the unsupported-algorithm error.
      /// </summary>
      public static HashType[] SupportedAlgorithms => Enum.GetValues(typeof(HashType)).OfType<HashType>().Where(v => v != HashType.NotSupported).ToArray();

      public static List<FileDigestEntry> ParseFileDigestSection(string content, bool suppressErrorOnUnsupportedHashAlgorithm)
      {
         var entries = new List<FileDigestEntry>();
         // Splitting on both CR and LF and dropping empty pieces accepts LF and CRLF line endings
         // alike.
         var rows = content.Split('\n', '\r').Where(s => !string.IsNullOrEmpty(s));
         // Matches rows such as "SHA256(disk.vmdk)= 9f0a": optional whitespace, SHA plus digits,
         // the file name inside the parentheses, and a hex hash that runs to the end of the row.
         var regex = @"^\s*(?<algorithm>SHA\d+)\s*\((?<file>.*)\)\s*=\s*(?<hash>[0-9a-fA-F]+)$";
         foreach (var row in rows)
         {
            var match = Regex.Match(row, regex);
            // Any non-empty row that does not fit the pattern fails the whole parse with a parser
            // error.
            if (!match.Success)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "ViCore_Ovf_HashUtilities_Parse_File_Digest_Section_BadFormat",
                  VimException.ErrorCategory.ParserError,
                  null,
                  null,
                  typeof(VimException.ViError),
                  ResourceHelper.ResourceService,
                  null
                  );
            }

            // Remove edge whitespaces in case of a different manifest structure.
            var file = match.Groups["file"].Value.Trim();
            var hashAlgorithmName = match.Groups["algorithm"].Value;
            // Matched against HashType names ignoring case, so "SHA256" maps to Sha256; a name
            // with no matching member becomes NotSupported.
            var hashType = ParseHashType(hashAlgorithmName);
            // With suppression on, the row is kept with type NotSupported and a null hash;
            // ValidateFileDigestEntry then yields null for it, and OvfManifest.WriteDigest refuses
            // to write it.
            if (hashType == HashType.NotSupported && !suppressErrorOnUnsupportedHashAlgorithm)
            {
               // We should not ignore development errors.
               var supportedHashAlgorithms = string.Join(", ", SupportedAlgorithms);
               throw ExceptionHelper.CreateClientSideException(
                  "ViCore_Ovf_HashUtilities_ParseFileDigestSection_Unsupported_Algorithm",
                  VimException.ErrorCategory.ParserError,
                  null,
                  null,
                  typeof(VimException.ViError),
                  ResourceHelper.ResourceService,
                  null,
                  hashAlgorithmName, supportedHashAlgorithms);
            }

            var hash = (hashType != HashType.NotSupported) ? match.Groups["hash"].Value.Trim() : null;
            entries.Add(new FileDigestEntry(file, hashType, hash));
         }

         return entries;
      }
      
      private static HashType ParseHashType(string hashAlgorithmName)
      {
         HashType hashType;
         return Enum.TryParse(hashAlgorithmName, true, out hashType) ? hashType : HashType.NotSupported;
      }

      /// <summary>
      /// Returns one new hasher per requested type, and an empty argument list selects all
      /// SupportedAlgorithms. A repeated type makes ToDictionary throw, and NotSupported makes
      /// CreateHashAlgorithm throw.
      /// </summary>
      public static Dictionary<HashType, HashAlgorithm> InitHashers(params HashType[] hashType)
      {
         if ((hashType != null) && (hashType.Count() == 0))
         {
            hashType = SupportedAlgorithms;
         }
         return hashType.ToDictionary(ht => ht, ht => CreateHashAlgorithm(ht));
      }

      public static HashAlgorithm CreateHashAlgorithm(HashType hashType)
      {
         HashAlgorithm hashAlgorithm;
         switch (hashType)
         {
            case HashType.Sha1:
               hashAlgorithm = SHA1.Create();
               break;
            case HashType.Sha256:
               hashAlgorithm = SHA256.Create();
               break;
            case HashType.Sha512:
               hashAlgorithm = SHA512.Create();
               break;
            default:
               throw new ArgumentException(string.Format($"Unexpected {nameof(HashType)} enum value: {hashType}"));
         }

         return hashAlgorithm;
      }

      /// <summary>
      /// Feeds the same slice to each hasher as a non-final block. All such calls must come before
      /// FinalizeHashCalculation, and each hasher's Hash is readable only after that call.
      /// </summary>
      public static void CalculateHash(
         IEnumerable<HashAlgorithm> hashers,
         byte[] buffer,
         int offset,
         int count
         )
      {
         foreach (var hasher in hashers)
         {
            hasher.TransformBlock(buffer, offset, count, buffer, offset);
         }
      }

      public static void FinalizeHashCalculation(IEnumerable<HashAlgorithm> hashers)
      {
         foreach (var hasher in hashers)
         {
            // An empty final block ends the computation without adding data.
            hasher.TransformFinalBlock(new byte[0], 0, 0);
         }
      }

      /// <summary>
      /// Compares the hash of the supplied digest entry with the hash of the same type in the collection
      /// and tells whether they differ. An empty collection is rejected.
      /// </summary>
      /// <param name="digestEntry">
      /// A manifest entry. If <code>null</code>, as it is applicable in OVF 0.9 is supplied
      /// the validation is not performed.
      /// </param>
      /// <param name="actualHashes">
      /// A collection of available hashes, based on the supported hash types.
      /// A read only configuration is assumed.
      /// </param>
      /// <returns>
      /// <code>true</code> if the hashes differ, <code>false</code> if they match,
      /// <code>null</code> if no entry is supplied or its hash type is not supported.
      /// </returns>
      public static bool? ValidateFileDigestEntry(
         FileDigestEntry digestEntry,
         Dictionary<HashType, string> actualHashes)
      {
         // The null-conditional operator lets a null dictionary pass this check; only an empty one
         // is rejected here.
         if (actualHashes?.Count == 0)
         {
            throw new ArgumentException(nameof(actualHashes));
         }

         var result = default(bool?);
         if (digestEntry != null)
         {
            string actualHash;
            var desiredHashType = digestEntry.HashType;
            if (desiredHashType != HashType.NotSupported) //platform limitation
            {
               if (actualHashes.ContainsKey(desiredHashType))
               {
                  actualHash = actualHashes[desiredHashType];
               }
               else
               {
                  // A supported type that was not computed for this data is an error, not a pass.
                  throw new InvalidOperationException(
                     String.Format(
                        Strings.ViCore_Ovf_HashTypeNotAvailable,
                        desiredHashType
                        )
                     );
               }
               // Case is ignored, so a manifest hash "9F0A" matches a computed "9f0a" and the
               // result is false.
               result = !digestEntry.Hash.Equals(actualHash, StringComparison.OrdinalIgnoreCase);
            }
         }

         return result;
      }
   }
}
