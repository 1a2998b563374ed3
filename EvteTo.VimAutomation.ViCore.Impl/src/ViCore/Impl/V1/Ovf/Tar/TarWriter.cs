using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ICSharpCode.SharpZipLib.Tar;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Tar
{
  /// <summary>
  /// This class writes entries to a tar archive. It is a stream-agnostic implementation
  /// that allows patching the header size after all the data is written to the tar.
  /// Closing it will automatically end the current entry, write the eof block
  /// and close the underlying stream.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This class is modleled after the <see cref="System.IO.Compression.GZipStream"/>.
  /// It's a wrapper around a Stream and delegates all <see cref="System.IO.Stream"/> calls to it.
  /// When an attempt is made to <see cref="Write"/> to a <see cref="TarWriter"/> the data is
  /// written to the current entry of the archive. Calls to this functions must be interleaved with
  /// calls to <see cref="PutNextEntry(string)"/>.
  /// To check if an entry is large enough to make it not fit in the 'size' header field
  /// use TarEntry.IsSizeValid. 
  /// </para>
  /// </remarks>
  internal class TarWriter : System.IO.Stream
  {
     /// <summary>
     /// A dictionary for recording where entries were written at the time of their writing. 
     /// </summary>
     /// <remarks>
     /// It's used to find where the data of an entry is and patch it later.
     /// </remarks>
      private readonly Dictionary<TarEntry, long> _entriesDataPositions = new Dictionary<TarEntry, long>();
      /// <remarks>
      /// The underlying stream the archive is written to.
      /// </remarks>
      private readonly Stream _outputStream;
      /// <summary>
      /// Staging block used for headers, assembled full blocks and the end-of-archive block; always
      /// TAR_BLOCK_SIZE bytes.
      /// </summary>
      private readonly byte[] _blockBuffer;
      /// <summary>
      /// Data bytes of the current entry written so far; reset to 0 each time a header is written.
      /// </summary>
      private long _currBytes;
      /// <summary>
      /// Holds the tail of a Write that did not fill a whole block, so the output only ever
      /// receives whole 512-byte blocks.
      /// </summary>
      private readonly byte[] _assemblyBuffer;
      private bool _isClosed;

      /// <summary>
      /// The amount of data written in '_assemblyBuffer'.
      /// </summary>
      private int _assemblyBufferLength;

      /// <summary>
      /// Set when a header is written and cleared by CloseEntry, so closing twice never pads a
      /// second block.
      /// </summary>
      private bool _isEntryOpened;

      /// <summary>
      /// Stream position of the current entry's header, used by PatchLastEntrySize to rewrite it in
      /// place.
      /// </summary>
      private long _currentEntryStartPos;
      /// <summary>
      /// The current entry.
      /// </summary>
      private TarEntry _currentEntry;
      /// <summary>
      /// The location of the parent entries' lastly written data.
      /// </summary>
      private long _lastDataEntryPos;

      /// <summary>
      /// Every header and data record in a tar archive occupies a multiple of this many bytes.
      /// </summary>
      private const int TAR_BLOCK_SIZE = 512;

      public TarWriter(Stream outputStream)
      {
         if (outputStream == null)
         {
            throw new ArgumentNullException("outputStream");
         }
         this._outputStream = outputStream;
         // Both buffers are one block long; Write relies on that when it measures against
         // _blockBuffer.Length.
         _assemblyBuffer = new byte[TAR_BLOCK_SIZE];
         _blockBuffer = new byte[TAR_BLOCK_SIZE];
      }

      /// <summary>
      /// Ends the TAR archive and closes the underlying Stream.
      /// </summary>
      public override void Close()
      {
         // Close may be called more than once, for example by Dispose after an explicit Close;
         // only the first call finishes the archive.
         if (_isClosed)
         {
            return;
         }
         // The last partial block must be padded and written before the terminating block, or the
         // trailing data would land after it.
         Finish();
         _isClosed = true;
         // The archive owns the underlying stream and closes it.
         this._outputStream.Close();
      }

      /// <summary>
      /// Ends the TAR archive.
      /// </summary>
      private void Finish()
      {
         CloseEntry();
         WriteEofBlock();
      }

      /// <summary>
      /// Writes an empty block at the end of the tar archive
      /// </summary>
      private void WriteEofBlock()
      {
         // The buffer still holds the last header, so it is zeroed first; an end block must be all
         // zeros.
         Array.Clear(_blockBuffer, 0, _blockBuffer.Length);
         WriteBlock(_blockBuffer);
      }

      /// <summary>
      /// Writes a block to the underlying stream.
      /// </summary>
      /// <param name="buffer">
      /// The buffer holding data to write to the stream.
      /// </param>
      private void WriteBlock(byte[] buffer)
      {
         _outputStream.Write(buffer, 0, buffer.Length);
      }

      /// <summary>
      /// Writes bytes to the current entry.
      /// </summary>
      /// <param name="buffer">
      /// The buffer containing the bytes to write.
      /// </param>
      /// <param name="offset">
      /// The specified offset in the buffer.
      /// </param>
      /// <param name="count">
      /// The number of bytes to write.
      /// </param>
      public override void Write(byte[] buffer, int offset, int count)
      {
         if (_assemblyBufferLength > 0)
         {
            // _assemblyBuffer is not empty -> there are some leftover bytes from the last Write
            // that were not written to the output.
            if (_assemblyBufferLength + count >= _blockBuffer.Length)
            {
               // The number of bytes consumed from the user buffer to complete a whole block.
               var toConsume = _blockBuffer.Length - _assemblyBufferLength;

               // Assemble the block from the leftover bytes and the start of the user buffer.
               Array.Copy(_assemblyBuffer, 0, _blockBuffer, 0, _assemblyBufferLength);
               // Example: with 300 bytes left over, toConsume is 212 and the block is the 300
               // saved bytes followed by the first 212 new ones.
               Array.Copy(buffer, offset, _blockBuffer, _assemblyBufferLength, toConsume);
               WriteBlock(_blockBuffer);
               // This counts every byte of the block as entry data, because all of them came from
               // Write.
               _currBytes += _blockBuffer.Length;

               // Move the cursor into the user buffer ...
               offset += toConsume;
               // ... and decrease the number of bytes still to be consumed.
               count -= toConsume;
               // All of the leftover bytes were written.
               _assemblyBufferLength = 0;
            }
            else
            {
               // Still not enough data for a whole block - append it to the assembly buffer.
               Array.Copy(buffer, offset, _assemblyBuffer, _assemblyBufferLength, count);
               // These updates leave count at 0, so the loop below is skipped and nothing is
               // written.
               offset += count;
               _assemblyBufferLength += count;
               count -= count;
            }
         }

         while (count > 0)
         {
            // A remainder shorter than a block is kept rather than written, so later Writes can
            // complete it without padding in the middle of an entry.
            if (count < _blockBuffer.Length)
            {
               // Less bytes to write are left than a block's size - keep them for later.
               Array.Copy(buffer, offset, _assemblyBuffer, _assemblyBufferLength, count);
               _assemblyBufferLength += count;
               return;
            }

            // Write a block directly to the output.
            WriteBlock(buffer, offset);

            var bufferLength = _blockBuffer.Length;

            _currBytes += bufferLength;
            count -= bufferLength;
            offset += bufferLength;
         }
      }

      /// <summary>
      /// Writes a block to the underlying stream.
      /// </summary>
      /// <param name="buffer">
      /// The buffer holding data to write to the stream.
      /// </param>
      /// <param name="offset">
      /// The offset to the buffer.
      /// </param>
      private void WriteBlock(byte[] buffer, int offset)
      {
         _outputStream.Write(buffer, offset, TAR_BLOCK_SIZE);
      }

      /// <summary>
      /// Closes the current entry - ensures that all data (well, passed to <see cref="Write"/>)
      /// is written to the archive.
      /// </summary>
      /// <remarks>
      /// It is not necessary to call this function every time you start writing to
      /// a new entry. It's necessary just when the user decides that he doesn't want
      /// to write any more to this entry (since the tar format spectates the rest
      /// of this block to be zeroed).
      /// </remarks>
      public void CloseEntry()
      {
         if (!_isEntryOpened)
         {
            return;
         }
         // A partial block is padded with zeros, since tar expects the rest of an entry's last
         // block to be zero.
         if (_assemblyBufferLength > 0)
         {
            // Fill the assembly buffer with zeros to the end.
            Array.Clear(_assemblyBuffer, _assemblyBufferLength, _assemblyBuffer.Length - _assemblyBufferLength);

            WriteBlock(_assemblyBuffer);
            // Only the real data bytes are counted, not the zero padding.
            _currBytes += _assemblyBufferLength;
            _assemblyBufferLength = 0;
         }
         _isEntryOpened = false;
      }

      /// <summary>
      /// Updates the current entry size in its headher in the output stream.
      /// </summary>
      /// <param name="actualSize">
      /// The actual size of the entry after everything has been written to it. 
      /// It is used to patch the header of the entry.
      /// </param>
      /// <remarks>
      /// This function should be used when the size of an entry was not known during its
      /// writing.
      /// </remarks>
      public void PatchLastEntrySize(long actualSize)
      {
         // Needs a seekable output: the header is rewritten in place and the position restored so
         // later writes continue at the end.
         var currentPosition = _outputStream.Position;
         _outputStream.Seek(_currentEntryStartPos, SeekOrigin.Begin);
         _currentEntry.Size = actualSize;
         // The rewritten header must be the same length as the original; a name long enough to
         // need the long-name record is written again the same way, taking the same space.
         WriteTarHeader(_currentEntry);
         _outputStream.Seek(currentPosition, SeekOrigin.Begin);
      }

      /// <summary>
      /// Patches an entry in the tar with new data.
      /// </summary>
      /// <param name="entry">The entry whose data will be changed.</param>
      /// <param name="data">The new data.</param>
      public void PatchEntry(TarEntry entry, byte[] data)
      {
         long position;
         // Data positions are recorded only by PutNextEntry, so other entries are rejected.
         if (!_entriesDataPositions.TryGetValue(entry, out position))
         {
            throw new ArgumentException("The supplied entry was not produces by this writer.", "entry");
         }
         // The replacement must be exactly as long as the data already written, so it overwrites
         // the old bytes and nothing after them.
         if (entry.Size != data.Length)
         {
            throw new InvalidOperationException("The new data of an entry must have the same size as the previos");
         }
         // The position is restored so the next entry is still appended at the end.
         var currentPosition = _outputStream.Position;
         _outputStream.Seek(position, SeekOrigin.Begin);
         _outputStream.Write(data, 0, data.Length);
         _outputStream.Seek(currentPosition, SeekOrigin.Begin);
      }

      /// <summary>
      /// Stores the header of the entry that is to be written to this tar archive.
      /// </summary>
      /// <param name="name">Name of the entry</param>
      public void PutNextEntry(string name)
      {
         // Size 0 is a placeholder; PatchLastEntrySize is meant to set the real size once the data
         // is written.
         PutNextEntry(name, 0);
      }

      /// <summary>
      /// Stores the header of the entry that is to be written to this tar archive.
      /// </summary>
      /// <param name="name">Name of the entry</param>
      /// <param name="size">Size of the entry</param>
      /// <returns>
      /// The created entry.
      /// </returns>
      public TarEntry PutNextEntry(string name, long size)
      {
         var entry = TarEntry.CreateTarEntry(name);
         entry.Size = size;
         // The previous entry is closed first, so any leftover data bytes that have not yet been
         // written land before this header.
         PutNextEntry(entry);
         return entry;
      }

      /// <summary>
      /// Stores the header of the entry that is to be written to this tar archive.
      /// </summary>
      /// <remarks>
      /// The entry will also be stored as current <see cref="_currentEntry"/>.
      /// </remarks>
      /// <param name="entry">The entry to write.</param>
      private void PutNextEntry(TarEntry entry)
      {
         CloseEntry();
         // Save the absolute position in the output stream where this entry's record was once written.
         // This information is needed in order to be able to easily patch the record's size later. 
         _currentEntryStartPos = _outputStream.Position;
         _currentEntry = entry;
         // This may write more than one block for long names, so the data position is read after
         // the header is written rather than computed.
         WriteTarHeader(entry);
         _lastDataEntryPos = _outputStream.Position;
         // Dictionary.Add throws if the same entry object is put twice.
         _entriesDataPositions.Add(entry, _lastDataEntryPos);
      }

      /// <summary>
      /// Writes the header of the given <paramref name="entry"/>.
      /// </summary>
      /// <param name="entry">
      /// The entry whose header should be written.
      /// </param>
      private void WriteTarHeader(TarEntry entry)
      {
         // GNU extension:
         if (entry.TarHeader.Name.Length >= TarHeader.NAMELEN)
         {
            // write a special long name entry with the full name in its data
            var longName = new TarHeader
            {
               TypeFlag = TarHeader.LF_GNU_LONGNAME
            };
            // The long-name record holds the full name as its data; the real header follows it.
            longName.Name += "././@LongLink";
            longName.UserId = 0;
            longName.GroupId = 0;
            longName.GroupName = "";
            longName.UserName = "";
            longName.LinkName = "";
            // Names are turned into bytes one character per byte, so the name's length in
            // characters is the data size.
            longName.Size = entry.TarHeader.Name.Length;

            // write the long name entry header
            longName.WriteHeader(_blockBuffer);
            WriteBlock(_blockBuffer);

            // The name is written in 512-byte blocks, each zeroed first; for example a
            // 700-character name takes two blocks, the second padded with zeros.
            var currentFileNameStartIdx = 0;
            while (currentFileNameStartIdx < entry.TarHeader.Name.Length)
            {
               Array.Clear(_blockBuffer, 0, _blockBuffer.Length);
               TarHeader.GetAsciiBytes(entry.TarHeader.Name, currentFileNameStartIdx, this._blockBuffer, 0, TAR_BLOCK_SIZE);
               currentFileNameStartIdx += TAR_BLOCK_SIZE;
               WriteBlock(_blockBuffer);
            }
         }

         entry.WriteEntryHeader(_blockBuffer);
         WriteBlock(_blockBuffer);
         // Data counting restarts for the new entry.
         _currBytes = 0;

         _isEntryOpened = true;
      }

      #region Stream Wrapper Functions

      public override bool CanRead
      {
         get { return _outputStream.CanRead; }
      }
      public override bool CanSeek
      {
         get { return _outputStream.CanSeek; }
      }
      public override bool CanWrite
      {
         get { return _outputStream.CanWrite; }
      }
      public override long Length
      {
         get { return _outputStream.Length; }
      }
      public override long Position
      {
         get { return _outputStream.Position; }
         set { _outputStream.Position = value; }
      }
      public override void Flush()
      {
         _outputStream.Flush();
      }
      public override long Seek(long offset, SeekOrigin origin)
      {
         return _outputStream.Seek(offset, origin);
      }
      public override void SetLength(long value)
      {
         _outputStream.SetLength(value);
      }
      public override int Read(byte[] buffer, int offset, int count)
      {
         return _outputStream.Read(buffer, offset, count);
      }

      #endregion
   }
}
