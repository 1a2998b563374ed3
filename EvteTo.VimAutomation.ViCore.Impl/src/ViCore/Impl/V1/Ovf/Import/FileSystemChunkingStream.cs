/*
 * Supplies ChunkedStream with chunk files from the local disk, named after the item path plus a
 * nine-digit chunk number. The two-argument constructor first checks that the item resolves inside
 * the base directory.
 */
using System;
using System.IO;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   /// <summary>
   /// A ChunkedStream implementation that uses the local file system as input.
   /// </summary>
   internal class FileSystemChunkingStream : ChunkedStream
   {
      /// <summary>
      /// The item's path is used as it stands, and no hash types are requested.
      /// </summary>
      public FileSystemChunkingStream(OvfFileItem item)
         : base(item.Path)
      {
      }

      public FileSystemChunkingStream(string basePath, OvfFileItem fileItem)
         : base(CombineWithinBase(basePath, fileItem.Path))
      {
      }

      private static string CombineWithinBase(string basePath, string itemPath)
      {
         string combined = Path.Combine(basePath, itemPath);
         // An empty base stands for the current directory. The separator appended below stops a
         // sibling such as "ovf2" from matching the prefix "ovf".
         string baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
         if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
         {
            baseFull += Path.DirectorySeparatorChar;
         }
         string full = Path.GetFullPath(combined);
         // For example, base "C:\ovf" with item "..\x.vmdk" resolves to "C:\x.vmdk", which is not
         // under "C:\ovf\", so the constructor throws. The combined path is returned, not the full
         // one.
         if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
         {
            throw new FileItemNotFoundException(itemPath);
         }
         return combined;
      }

      protected override Stream GetNextStream()
      {
         string path = GetPathForChunk(BasePath, Index);

         // The first chunk file that is missing ends the sequence, so chunks after a gap in
         // numbering are never read.
         if (File.Exists(path))
         {
            return File.OpenRead(path);
         }

         return null;
      }
   }
}
