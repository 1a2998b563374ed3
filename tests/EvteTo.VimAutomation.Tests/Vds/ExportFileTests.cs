/*
 * Tests BackupArchive, the zip format that holds exported distributed switch configurations, and
 * the file-name cleanup done by ExportVDSwitch. Each instance writes into its own GUID-named temp
 * folder, which Dispose deletes recursively, so tests running in separate instances never touch
 * each other's files.
 */
using System;
using System.IO;
using EntityBackupConfig = EvteTo.Vim.EntityBackupConfig;
using EvteTo.VimAutomation.Vds.Commands;
using EvteTo.VimAutomation.Vds.Impl.V1.Service;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vds
{
   public class ExportFileTests : IDisposable
   {
      private readonly string _folder = Path.Combine(Path.GetTempPath(), "vds-export-" + Guid.NewGuid().ToString("N"));

      public void Dispose()
      {
         if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
      }

      /// <summary>
      /// Two entities in the form an export returns them: the switch first, then one port group.
      /// Only the switch name varies, so a test can tell which write survived.
      /// </summary>
      private static EntityBackupConfig[] Switch(string name)
      {
         return new[]
         {
            new EntityBackupConfig { EntityType = "distributedVirtualSwitch", Key = "50 1a", Name = name, ConfigVersion = "3", ConfigBlob = new byte[] { 1, 2, 3 } },
            new EntityBackupConfig { EntityType = "distributedVirtualPortgroup", Key = "dvportgroup-7", Name = "pg", ConfigVersion = "1", ConfigBlob = new byte[] { 9 } }
         };
      }

      [Fact]
      public void ExistingFileIsReplacedOnlyWithForce()
      {
         string destination = Path.Combine(_folder, "nested", "vds1.backup.zip");
         // The nested folder does not exist yet, so Write has to create it.
         BackupArchive.Write(destination, false, "first", Switch("old"));

         // Without force, an existing file raises IOException and the old content stays readable.
         Assert.Throws<IOException>(() => BackupArchive.Write(destination, false, "second", Switch("new")));
         string description;
         Assert.Equal("old", BackupArchive.Read(destination, out description)[0].Name);

         BackupArchive.Write(destination, true, "second", Switch("new"));
         Assert.Equal("new", BackupArchive.Read(destination, out description)[0].Name);
      }

      [Fact]
      public void FileThatIsNoBackupIsRejected()
      {
         // A zip that is valid but holds only an unrelated entry, which Read must refuse with
         // InvalidDataException.
         Directory.CreateDirectory(_folder);
         string path = Path.Combine(_folder, "other.zip");
         using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(path)))
         {
            zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("readme.txt"));
         }
         string description;
         Assert.Throws<InvalidDataException>(() => BackupArchive.Read(path, out description));
      }

      /// <summary>
      /// The subclass only exposes the protected static GetSafeFileName to the test.
      /// </summary>
      private class NameProbe : ExportVDSwitch
      {
         public static string Safe(string name) { return GetSafeFileName(name); }
      }

      [Fact]
      public void SwitchNameIsMadeSafeForTheDefaultFileName()
      {
         // Both the slash and the NUL character become underscores: "dc/vds", NUL, "1" turns into
         // dc_vds_1.
         Assert.Equal("dc_vds_1", NameProbe.Safe("dc/vds\01"));
      }
   }
}
