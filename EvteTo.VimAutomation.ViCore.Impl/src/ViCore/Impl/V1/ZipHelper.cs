using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   /// <summary>
   /// Reads single files out of zip archives.
   /// </summary>
   internal static class ZipHelper
   {
      /// <summary>
      /// The content of the entry named <paramref name="entryName"/> (its name in any folder of the
      /// archive, compared without case) in a stream positioned at its start.
      /// </summary>
      internal static MemoryStream UnzipFileToMemoryStream(string zipPath, string entryName)
      {
         using (ZipArchive archive = ZipFile.OpenRead(zipPath))
         {
            ZipArchiveEntry entry = archive.Entries.FirstOrDefault(e => string.Equals(e.Name, entryName, StringComparison.OrdinalIgnoreCase));
            if (entry == null)
            {
               throw new FileNotFoundException(string.Format("'{0}' is not in the archive '{1}'.", entryName, zipPath), entryName);
            }

            var result = new MemoryStream();
            using (Stream content = entry.Open())
            {
               content.CopyTo(result);
            }
            result.Position = 0;
            return result;
         }
      }
   }
}
