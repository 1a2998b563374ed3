/*
 * Tests the OVF helpers of ViCore. HashStream computes digests of the data written or read through
 * it. OvfManifest parses manifest rows into digests that HashUtilities compares with computed
 * ones. The OVA export container writes a descriptor and a manifest into a tar file that
 * ImportSource can open again, and TarWriter and TarReader handle long names, split writes, size
 * patches and entry streams. Most internals are reached through Impl by name. Each instance owns a
 * temp folder that Dispose deletes, and ReadTar uses SharpZipLib so that archives are read by a
 * separate tar implementation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using OvfCreateDescriptorResult = EvteTo.Vim.OvfCreateDescriptorResult;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using ICSharpCode.SharpZipLib.Tar;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCore
{
   public class OvfTests : IDisposable
   {
      /// <summary>
      /// The expected digests of the ASCII text abc, used by every hash comparison below.
      /// </summary>
      private const string AbcSha1 = "a9993e364706816aba3e25717850c26c9cd0d89d";
      private const string AbcSha256 = "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad";
      private readonly DirectoryInfo _dir = Directory.CreateTempSubdirectory("vicore-ovf-");

      public void Dispose() => _dir.Delete(true);

      [Fact]
      public void AHashStreamGivesTheDigestsOfWhatPassedThroughOnlyOnceClosed()
      {
         // Only the two requested algorithms are computed.
         var writing = new HashStream(new MemoryStream(), HashType.Sha1, HashType.Sha256);
         writing.Write(Encoding.ASCII.GetBytes("abc"), 0, 3);
         // Digests exist only after Close.
         Assert.Throws<InvalidOperationException>(() => writing.GetHash(HashType.Sha1));
         writing.Close();
         Assert.Equal(AbcSha1, writing.GetHash(HashType.Sha1));
         Assert.Equal(AbcSha256, writing.GetHash(HashType.Sha256));
         // SHA-512 was not requested, so asking for it fails the same way.
         Assert.Throws<InvalidOperationException>(() => writing.GetHash(HashType.Sha512));

         // Read data is hashed too; no types asked for means every supported one.
         var reading = new HashStream(new MemoryStream(Encoding.ASCII.GetBytes("abc")));
         reading.CopyTo(Stream.Null);
         reading.Close();
         // Every supported type is computed when none is named, and the supported set has three
         // members.
         Assert.Equal(3, reading.GetAvailableHashes().Count);
         Assert.Equal(AbcSha1, reading.GetHash(HashType.Sha1));
      }

      [Fact]
      public void ManifestRowsAreParsedAndComparedWithoutCase()
      {
         // Rows take the form HASH(file)= hex and may end in CRLF or LF. Spaces inside the
         // parentheses and after '=' are tolerated, and the hex may be upper case.
         var manifest = Manifest("SHA256(vm.ovf)= " + AbcSha256.ToUpperInvariant() + "\r\nSHA1( disk1.vmdk )=" + AbcSha1 + "\n", false);
         var sha256 = new Dictionary<HashType, string> { { HashType.Sha256, AbcSha256 } };

         // ValidateFileDigestEntry gives false here and true for the next pair, whose digest
         // differs, so true marks a mismatch.
         Assert.Equal(false, Validate(Impl.Call(manifest, "GetDigest", "VM.OVF"), sha256));
         Assert.Equal(true, Validate(Impl.Call(manifest, "GetDigest", "vm.ovf"), new Dictionary<HashType, string> { { HashType.Sha256, AbcSha1 } }));
         // Each row keeps its algorithm, and the name written with spaces is found trimmed.
         Assert.Equal(HashType.Sha1, Impl.Get(Impl.Call(manifest, "GetDigest", "disk1.vmdk"), "HashType"));

         // The value xyz is not hex, so the row is refused as malformed.
         Assert.Equal("ViCore_Ovf_HashUtilities_Parse_File_Digest_Section_BadFormat",
            Assert.Throws<ViError>(() => Manifest("SHA1(vm.ovf)= xyz\n", false)).ErrorId);
         // An algorithm this side cannot compute is refused, unless forced: then it gives no verdict.
         Assert.Equal("ViCore_Ovf_HashUtilities_ParseFileDigestSection_Unsupported_Algorithm",
            Assert.Throws<ViError>(() => Manifest("SHA384(vm.ovf)= 0a\n", false)).ErrorId);
         // With force, the SHA384 row is kept and validating it returns null.
         Assert.Null(Validate(Impl.Call(Manifest("SHA384(vm.ovf)= 0a\n", true), "GetDigest", "vm.ovf"), sha256));
      }

      [Fact]
      public void AnExportedOvaHoldsThePatchedDescriptorAndItsDigestAndImportsBack()
      {
         var ova = new FileInfo(Path.Combine(_dir.FullName, "vm.ova"));
         // The base name vm becomes the entry names vm.ovf and vm.mf.
         var container = Impl.New("Ovf.Export.OvaExportContainer", ova, "vm");
         // The first descriptor fixes the space reserved for the descriptor entry.
         Impl.Call(container, "WriteDescriptor", "<Envelope/>", null);
         // The final descriptor is longer than the first one; it must fit the space reserved then.
         Impl.Call(container, "CompleteExport", new object[] { new OvfCreateDescriptorResult { OvfDescriptor = "<Envelope id=\"1\"/>" }, null, null });

         var entries = ReadTar(File.ReadAllBytes(ova.FullName));
         Assert.Equal(new[] { "vm.ovf", "vm.mf" }, entries.Select(e => e.Key));
         var descriptor = entries[0].Value;
         // The reserved size is the first descriptor's length plus 100 bytes, 11 + 100 = 111 here,
         // and the 18-character final descriptor is padded with spaces to fill it.
         Assert.Equal("<Envelope/>".Length + 100, descriptor.Length);
         Assert.Equal("<Envelope id=\"1\"/>", Encoding.UTF8.GetString(descriptor).TrimEnd(' '));
         // The manifest digests the padded descriptor bytes, as lowercase SHA1 hex followed by the
         // platform line end.
         Assert.Equal("SHA1(vm.ovf)= " + Convert.ToHexStringLower(SHA1.HashData(descriptor)) + Environment.NewLine,
            Encoding.UTF8.GetString(entries[1].Value));
         // No .tmp file is left beside the OVA.
         Assert.False(File.Exists(ova.FullName + ".tmp"));

         using (var source = (IDisposable)Impl.Call("Ovf.Import.ImportSource", "CreateImportSource", new FileInfo(ova.FullName), false))
         {
            // The imported description is the padded text, trailing spaces and all.
            Assert.Equal(Encoding.UTF8.GetString(descriptor), Impl.Call(source, "GetOvfDescription"));
         }
      }

      [Fact]
      public void AnOvaIsRefusedWhenItsDescriptorIsNotFirstOrDoesNotMatchItsManifest()
      {
         // A manifest first and the descriptor second is refused before any digest is checked.
         var notFirst = WriteOva("a.ova", ("vm.mf", ""), ("vm.ovf", "abc"));
         Assert.Equal("ViCore_VappServiceImpl_ImportVApp_DescriptorMissingFirstEntryOfOVA",
            Assert.Throws<ViError>(() => Impl.Call("Ovf.Import.ImportSource", "CreateImportSource", notFirst, false)).ErrorId);

         // abd differs from abc, whose digest the manifest row holds.
         var tampered = WriteOva("b.ova", ("vm.ovf", "abd"), ("vm.mf", "SHA1(vm.ovf)= " + AbcSha1 + "\n"));
         Assert.Equal("ViCore_VappServiceImpl_ImportVApp_DescriptorHashManifestMistmatch",
            Assert.Throws<ViError>(() => Impl.Call("Ovf.Import.ImportSource", "CreateImportSource", tampered, false)).ErrorId);
      }

      [Fact]
      public void TheTarWriterKeepsLongNamesSplitWritesAndSizesPatchedAfterwards()
      {
         // A name of 131 characters, longer than the 100-character name field of a classic tar
         // header.
         var longName = new string('d', 120) + "/disk1.vmdk";
         // 700 bytes that span two 512-byte blocks, with values wrapping past 255.
         var data = Enumerable.Range(0, 700).Select(i => (byte)i).ToArray();
         var output = new MemoryStream();
         var tar = (Stream)Impl.New("Ovf.Tar.TarWriter", output);

         // A downloaded file: its size is known only once written.
         Impl.Call(tar, "PutNextEntry", longName);
         tar.Write(data, 0, 300);
         tar.Write(data, 300, 400);
         Impl.Call(tar, "CloseEntry");
         // The size is patched into the header after the data: 300 + 400 = 700.
         Impl.Call(tar, "PatchLastEntrySize", 700L);
         // This entry's size is given up front.
         Impl.Call(tar, "PutNextEntry", "vm.mf", 3L);
         tar.Write(Encoding.ASCII.GetBytes("abc"), 0, 3);
         tar.Close();

         var bytes = output.ToArray();
         // The output is padded to whole 512-byte blocks.
         Assert.Equal(0, bytes.Length % 512);
         var entries = ReadTar(bytes);
         Assert.Equal(new[] { longName, "vm.mf" }, entries.Select(e => e.Key));
         Assert.Equal(data, entries[0].Value);
         Assert.Equal("abc", Encoding.ASCII.GetString(entries[1].Value));
      }

      [Fact]
      public void TheTarReaderStaysOnAnEntryUntilItsStreamIsClosed()
      {
         var reader = Impl.New("Ovf.Tar.TarReader", WriteOva("c.ova", ("vm.ovf", "one"), ("disk.vmdk", "two")));
         Assert.True((bool)Impl.Call(reader, "MoveNextEntry"));
         var first = Impl.Get(reader, "Current");
         Assert.True((bool)Impl.Call(reader, "MoveNextEntry"));
         // While the first entry's stream is unopened and unclosed, MoveNextEntry returns true but
         // stays put, so Current is the same object.
         Assert.Same(first, Impl.Get(reader, "Current"));

         var stream = (Stream)Impl.Call(first, "GetStream");
         var buffer = new byte[16];
         Assert.Equal("one", Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));
         stream.Close();
         // Only after the stream is closed does the reader move on to disk.vmdk.
         Assert.True((bool)Impl.Call(reader, "MoveNextEntry"));
         Assert.Equal("disk.vmdk", Impl.Get(Impl.Get(reader, "Current"), "Name"));
         // The first entry's bytes are gone once the reader has moved on.
         Assert.Throws<InvalidOperationException>(() => stream.Read(buffer, 0, buffer.Length));
         Impl.Call(reader, "Close");
      }

      [Fact]
      public void AZipEntryIsFoundByNameInAnyFolderWithoutCase()
      {
         var zip = Path.Combine(_dir.FullName, "bundle.zip");
         using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
         using (var writer = new StreamWriter(archive.CreateEntry("metadata/Evteto.XML").Open()))
         {
            writer.Write("<vib/>");
         }

         // The name evteto.xml finds metadata/Evteto.XML.
         using (var content = (MemoryStream)Impl.Call("ZipHelper", "UnzipFileToMemoryStream", zip, "evteto.xml"))
         {
            Assert.Equal("<vib/>", new StreamReader(content).ReadToEnd());
         }
         // When no entry has that name, FileNotFoundException is raised.
         Assert.Throws<FileNotFoundException>(() => Impl.Call("ZipHelper", "UnzipFileToMemoryStream", zip, "other.xml"));
      }

      /// <summary>
      /// force decides whether a row with an unsupported algorithm is kept or refused.
      /// </summary>
      private static object Manifest(string text, bool force) => Impl.New("Ovf.Hashing.OvfManifest", text, "vm.mf", null, force);

      private static object Validate(object digest, Dictionary<HashType, string> actual) =>
         Impl.Call("Ovf.Hashing.HashUtilities", "ValidateFileDigestEntry", digest, actual);

      /// <summary>
      /// Writes each entry with its size known in advance and closes it before the next one starts.
      /// </summary>
      private FileInfo WriteOva(string name, params (string Name, string Text)[] entries)
      {
         var file = new FileInfo(Path.Combine(_dir.FullName, name));
         using (var tar = (Stream)Impl.New("Ovf.Tar.TarWriter", file.Create()))
         {
            foreach (var entry in entries)
            {
               var bytes = Encoding.UTF8.GetBytes(entry.Text);
               Impl.Call(tar, "PutNextEntry", entry.Name, (long)bytes.Length);
               tar.Write(bytes, 0, bytes.Length);
               Impl.Call(tar, "CloseEntry");
            }
         }
         return file;
      }

      /// <summary>
      /// Returns the entries in archive order, each with its name and full contents.
      /// </summary>
      private static List<KeyValuePair<string, byte[]>> ReadTar(byte[] archive)
      {
         var result = new List<KeyValuePair<string, byte[]>>();
         using (var tar = new TarInputStream(new MemoryStream(archive), Encoding.UTF8))
         {
            for (var entry = tar.GetNextEntry(); entry != null; entry = tar.GetNextEntry())
            {
               var data = new MemoryStream();
               tar.CopyEntryContents(data);
               result.Add(new KeyValuePair<string, byte[]>(entry.Name, data.ToArray()));
            }
         }
         return result;
      }
   }
}
