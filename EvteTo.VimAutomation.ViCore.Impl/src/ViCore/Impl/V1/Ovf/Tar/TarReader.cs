/*
 * Reads a tar archive one entry at a time over one shared TarInputStream. A caller can get a
 * stream for each entry, and reads from an entry the archive has already moved past are refused.
 * TarEntryFactory makes every entry a CustomTarEntry tied to its TarReader. MoveNextEntry advances
 * only after the current entry is marked processed, which happens when its TarEntryStream is
 * closed or MarkProcessed is called; until then it stays on the same entry.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Tar;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Tar
{
   internal class CustomTarEntry : TarEntry
   {
      private readonly TarReader _reader;

      /// <summary>
      /// Copies the header of the entry SharpZipLib parsed and keeps the reader, so the entry can
      /// later be compared with the reader's current entry.
      /// </summary>
      public CustomTarEntry(TarEntry baseEnrty, TarReader reader)
         : base(baseEnrty.TarHeader)
      {
         _reader = reader;
      }

      /// <summary>
      /// Each call returns a new stream over the shared archive position; it can be read only while
      /// this entry is the reader's current one.
      /// </summary>
      public TarEntryStream GetStream()
      {
         return new TarEntryStream(this, _reader);
      }

      /// <summary>
      /// Throws InvalidOperationException if the reader has already moved to another entry.
      /// </summary>
      public void MarkProcessed()
      {
         _reader.ProcessEntry(this);
      }
   }

   /// <summary>
   /// Wraps every entry from the default factory in a CustomTarEntry, which MoveNextEntry depends
   /// on when it casts GetNextEntry's result.
   /// </summary>
   internal class TarEntryFactory : TarInputStream.IEntryFactory
   {
      private readonly TarReader _tarReader;
      private readonly TarInputStream.EntryFactoryAdapter _baseFactory = new TarInputStream.EntryFactoryAdapter();
      
      public TarEntryFactory(TarReader tarReader)
      {
         _tarReader = tarReader;
      }

      public TarEntry CreateEntry(byte[] headerBuffer)
      {
         return new CustomTarEntry(_baseFactory.CreateEntry(headerBuffer), _tarReader);
      }

      public TarEntry CreateEntry(string name)
      {
         return new CustomTarEntry(_baseFactory.CreateEntry(name), _tarReader);
      }

      public TarEntry CreateEntryFromFile(string fileName)
      {
         return new CustomTarEntry(_baseFactory.CreateEntryFromFile(fileName), _tarReader);
      }
   }

   internal class TarEntryStream : Stream
   {
      private readonly TarReader _tarReader;
      private readonly TarInputStream _tarInputStream;
      private readonly CustomTarEntry _tarEntry;

      public TarEntryStream(CustomTarEntry tarEntry, TarReader tarReader)
      {
         _tarInputStream = tarReader.InternalStream;
         _tarReader = tarReader;
         _tarEntry = tarEntry;
      }

      public override void Flush()
      {
         _tarInputStream.Flush();
      }

      public override long Seek(long offset, SeekOrigin origin)
      {
         return _tarInputStream.Seek(offset, origin);
      }

      public override void SetLength(long value)
      {
         _tarInputStream.SetLength(value);
      }

      /// <summary>
      /// The shared TarInputStream reads whatever entry it is on, so this check stops a stream for
      /// an earlier entry from reading a later entry's bytes.
      /// </summary>
      public override int Read(byte[] buffer, int offset, int count)
      {
         if (_tarReader.Current != _tarEntry)
         {
            throw new InvalidOperationException(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.ViCore_TarEntryStream_EntryLost);
         }
         return _tarInputStream.Read(buffer, offset, count);
      }

      public override void Write(byte[] buffer, int offset, int count)
      {
         _tarInputStream.Write(buffer, offset, count);
      }

      /// <summary>
      /// Becomes false once the reader moves on, matching the check in Read.
      /// </summary>
      public override bool CanRead
      {
         get { return _tarReader.Current == _tarEntry && _tarInputStream.CanRead; }
      }

      public override bool CanSeek
      {
         get { return _tarInputStream.CanSeek; }
      }

      public override bool CanWrite
      {
         get { return _tarInputStream.CanWrite; }
      }

      public override long Length
      {
         get { return _tarInputStream.Length; }
      }

      public override long Position
      {
         get
         {
            return _tarInputStream.Position;
         }
         set
         {
            _tarInputStream.Position = value;
         }
      }

      /// <summary>
      /// Only marks the entry processed and leaves the shared archive stream open for later
      /// entries; disposing the stream, as in a using block, also runs this.
      /// </summary>
      public override void Close()
      {
         _tarEntry.MarkProcessed();
      }
   }

   internal class TarReader
   {
      private readonly TarInputStream _tarStream;
      private CustomTarEntry _currentEntry;
      /// <summary>
      /// Starts true so the first MoveNextEntry reads the first entry.
      /// </summary>
      private bool _currentProcessed = true;

      public TarReader(FileInfo fileInfo)
      {
         _tarStream = new TarInputStream(fileInfo.OpenRead());
         _tarStream.SetEntryFactory(new TarEntryFactory(this));
      }

      public CustomTarEntry Current
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _currentEntry; }
      }

      public TarInputStream InternalStream
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _tarStream; }
      }

      /// <summary>
      /// Returns false at the end of the archive and keeps returning false on later calls, because
      /// no entry after that is ever marked processed.
      /// </summary>
      public bool MoveNextEntry()
      {
         if (!_currentProcessed)
            return _currentEntry != null;
         _currentEntry = _tarStream.GetNextEntry() as CustomTarEntry;
         _currentProcessed = false;
         return _currentEntry != null;
      }

      public void Close()
      {
         _tarStream.Close();
      }

      /// <summary>
      /// Accepts marks only from the current entry, so closing a stream for an older entry cannot
      /// make the reader skip the entry in progress.
      /// </summary>
      internal void ProcessEntry(CustomTarEntry customTarEntry)
      {
         if (_currentEntry != customTarEntry)
         {
            throw new InvalidOperationException(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.ViCore_TarReader_MarkingLogicError);
         }
         _currentProcessed = true;
      }
   }
}
