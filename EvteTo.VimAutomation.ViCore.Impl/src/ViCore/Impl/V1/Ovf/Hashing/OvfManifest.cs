/*
 * Holds the per-file digests of an OVF manifest. The digests are either added one at a time
 * through AddDigest or parsed from existing manifest text along with checksums already computed
 * for that text. ToFileFormat writes them out in the same row format the parser reads. Lookups and
 * duplicate checks ignore case and trim the name being queried.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   internal class OvfManifest
   {
      private readonly string _name;
      private readonly Dictionary<HashType, string> _actualChecksums;

      private List<FileDigestEntry> _fileDigests;

      public OvfManifest(string name)
      {
         _fileDigests = new List<FileDigestEntry>();
         _name = name;
      }

      /// <summary>
      /// Chains to the name-only constructor, then replaces its empty list with the parsed rows;
      /// only this constructor sets ActualChecksums.
      /// </summary>
      public OvfManifest(string manifestContent, string name, Dictionary<HashType, string> actualChecksums, bool suppressErrorOnUnsupportedHashAlgorithm) : this (name)
      {
         _fileDigests = HashUtilities.ParseFileDigestSection(manifestContent, suppressErrorOnUnsupportedHashAlgorithm);
         _actualChecksums = actualChecksums;
      }

      public string Name => _name;
      public Dictionary<HashType, string> ActualChecksums => _actualChecksums;

      public FileDigestEntry GetDigest(string fileName)
      {
         // Returns null when no entry matches; if two entries share the name, SingleOrDefault
         // throws.
         return _fileDigests.SingleOrDefault(fileDigest => fileDigest.FileName.Equals(fileName.Trim(), StringComparison.OrdinalIgnoreCase));
      }

      public void AddDigest(string fileName, HashType hashType, string hash)
      {
         // A new name is rejected if it equals an existing one once letter case is ignored and
         // whitespace around the new name is trimmed.
         if (_fileDigests.Exists(fileDigest => fileDigest.FileName.Equals(fileName.Trim(), StringComparison.OrdinalIgnoreCase)))
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_Ovf_OvfManifest_AddDigest_DuplicateFileEntryFound",
               VimException.ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException.ViError),
               ResourceHelper.ResourceService,
               null,
               fileName
               );
         }

         _fileDigests.Add(new FileDigestEntry(fileName, hashType, hash));
      }

      /// <summary>
      /// Converts the current instance into the specified file format.
      /// </summary>
      public string ToFileFormat()
      {
         var writer = new StringWriter();
         var descriptorName = _name + ".ovf";
         var descriptorDigest = GetDigest(descriptorName);
         if (descriptorDigest != null)
         {
            WriteDigest(writer, descriptorDigest);
         }

         // The name.ovf entry comes first, followed by the others in insertion order; if there is
         // no descriptor entry, all entries are written in insertion order.
         foreach (var digest in _fileDigests.Where(digest => digest != descriptorDigest))
         {
            WriteDigest(writer, digest);
         }
         return writer.ToString();
      }

      private static void WriteDigest(TextWriter writer, FileDigestEntry fileDigest)
      {
         if (fileDigest.HashType == HashType.NotSupported)
         {
            throw new NotSupportedException();
         }

         var algorithm = fileDigest.HashType.ToString().ToUpper();
         var fileName = fileDigest.FileName;
         var hash = fileDigest.Hash;
         // Sha256 becomes "SHA256(disk.vmdk)= 9f0a", a row that ParseFileDigestSection's pattern
         // reads back.
         writer.WriteLine(string.Format("{0}({1})= {2}", algorithm, fileName, hash));
      }
   }
}
