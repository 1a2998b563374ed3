/*
 * Reads a chunked file item out of an OVA archive by taking successive tar entries whose names
 * match the expected chunk paths, stopping at the first entry that does not match.
 */
using System.IO;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Tar;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   using System;

   internal class OvaChunkingStream : ChunkedStream
   {
      private readonly TarReader _tarReader;
      private Stream _lastStream;

      public OvaChunkingStream(OvfFileItem fileItem, TarReader tarReader)
         : base(fileItem.Path)
      {
         _tarReader = tarReader;
      }

      /// <summary>
      /// Closes the previous chunk before advancing the shared reader; returning null ends the
      /// chunk sequence.
      /// </summary>
      protected override Stream GetNextStream()
      {
         string chunkFile = GetPathForChunk(BasePath, Index);

         if (_lastStream != null)
         {
            _lastStream.Close();
         }

         _tarReader.MoveNextEntry();
         CustomTarEntry entry = _tarReader.Current;

         // Stop if there is no other entry or the next entry is not the chunk file
         if (entry == null || entry.Name != chunkFile)
         {
            return null;
         }

         _lastStream = entry.GetStream();

         return _lastStream;
      }
   }
}
