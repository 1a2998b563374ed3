/*
 * Joins numbered chunk streams into one forward-only read stream, and can hash both the joined
 * data and each chunk. A subclass supplies chunks through GetNextStream, using Index and BasePath
 * to pick the next one. Read opens the first chunk lazily. It then drains each chunk in turn until
 * the caller's count is met or no chunk remains. Each chunk's own hashes are filed under its chunk
 * path once it is used up. Close finalizes the whole-stream hashes. IsCorrupt, GetHash and
 * GetAvailableHashes may only be called after Close, and they compare or return those stored
 * values.
 */
using System.IO;
using System.Security.Cryptography;
using EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   /// <summary>
   /// A read-only stream that combines multiple input streams into a single stream. Comes
   /// with optional hashing functionality that provides calculation of the hashes of all
   /// combined streams. 
   /// </summary>
   internal abstract class ChunkedStream : ValidatingStream, IHashStream
   {
      protected ChunkedStream(string basePath, params HashType[] hashType)
         :
        base(basePath)
      {
         this._basePath = basePath;
         _globalPosition = 0;
         // These hashers see every byte returned by Read, across all chunks, so their result
         // covers the joined stream as a whole.
         _globalHashers = HashUtilities.InitHashers(hashType);
         _currentItemIndex = 0;
         // This starts empty and gets one entry each time MoveToNextStream leaves a chunk.
         _chunkedStreamHashMappings = new Dictionary<string, Dictionary<HashType, string>>();
         // The first chunk is not opened here but on the first Read.
         _initialized = false;
      }

      /// <summary>
      /// Retrieves the next stream to read while keeping track of currently read ones.
      /// </summary>
      protected abstract Stream GetNextStream();

      protected int Index
      {
         get { return _currentItemIndex; }
      }

      protected string BasePath
      {
         get { return _basePath; }
      }

      protected HashType[] HashTypes
      {
         get
         {
            if (_globalHashers == null)
            {
               return null;
            }
            else
            {
               // The hash types are taken from the global hashers' keys, so each chunk's
               // HashStream computes the same algorithms as the whole stream.
               return _globalHashers.Keys.ToArray<HashType>();
            }
         }
      }

      /// <summary>
      /// Move to the next stream in the chunked stream list, closing the current active one.
      /// </summary>
      protected void MoveToNextStream()
      {
         // The path is built from the index before it is incremented, which is the same index
         // GetNextStream used to open this chunk. Only chunks left through this method get an
         // entry in _chunkedStreamHashMappings.
         _currentStream.Close();
         string path = GetPathForChunk(_basePath, _currentItemIndex);
         _chunkedStreamHashMappings[path] = _currentStream.GetAvailableHashes();
         _currentItemIndex++;
         Stream nextStream = GetNextStream();

         if (nextStream == null)
         {
            // A null current stream marks the end of all chunks; Read stops its loop on it.
            _currentStream = null;
         }
         else
         {
            _currentStream = new HashStream(nextStream, HashTypes);
         }
      }

      protected static string GetPathForChunk(string basePath, int chunkNumber)
      {
         // The chunk number is zero-padded to nine digits; for example "disk.vmdk" with 7 gives
         // "disk.vmdk.000000007".
         return string.Format("{0}.{1:D9}", basePath, chunkNumber);
      }

      public override int Read(byte[] buffer, int offset, int count)
      {
         if (IsClosed)
         {
            return 0;
         }

         if (!_initialized)
         {
            // GetNextStream runs here with Index 0, so the first chunk is the one numbered 0.
            _currentStream = new HashStream(GetNextStream(), HashTypes);
            _initialized = true;
         }

         int readDataCount = 0;

         // The loop keeps reading across chunk boundaries, so one call can return data from
         // several chunks. It returns fewer than count bytes only after the last chunk is used up.
         while (readDataCount < count)
         {
            if (_currentStream == null)
            {
               break;
            }

            int readCount = _currentStream.Read(buffer, offset + readDataCount, count - readDataCount);
            // Only the readCount bytes just placed in the buffer are fed to the global hashers.
            HashUtilities.CalculateHash(_globalHashers.Values, buffer, offset + readDataCount, readCount);

            if (readCount > 0)
            {
               readDataCount += readCount;
            }
            else
            {
               // A zero-byte read means the chunk is used up, so the loop goes on with the next
               // chunk, or ends if there is none.
               MoveToNextStream();
            }
         }

         _globalPosition += readDataCount;
         // Each call's byte count is reported to the base class, including zero at the end of
         // data.
         OnBytesRead(readDataCount);
         return readDataCount;
      }

      public override bool CanRead
      {
         get { return true; }
      }

      public override bool CanSeek
      {
         get { return false; }
      }

      public override bool CanWrite
      {
         get { return false; }
      }

      public override void Flush()
      {
      }

      public override long Length
      {
         get { throw new System.NotSupportedException("The stream does not support seeking."); }
      }

      public override long Position
      {
         get
         {
            return _globalPosition;
         }
         set { throw new System.NotSupportedException("The stream does not support seeking."); }
      }

      public override long Seek(long offset, System.IO.SeekOrigin origin)
      {
         throw new System.NotSupportedException("The stream does not support seeking.");
      }

      public override void SetLength(long value)
      {
         throw new System.NotSupportedException("The stream does not support seeking and writing.");
      }

      public override void Write(byte[] buffer, int offset, int count)
      {
         throw new System.NotSupportedException("The stream does not support writing.");
      }

      public override void Close()
      {
         if (IsClosed)
         {
            return;
         }

         HashUtilities.FinalizeHashCalculation(_globalHashers.Values);
         // The finalized digests are kept as hex strings keyed by hash type, which is the form
         // that GetHash and IsCorrupt compare.
         _globalHashes = _globalHashers.ToDictionary(hasher => hasher.Key,
                                                     hasher => HashUtilities.GetHexStringFromBytes(hasher.Value.Hash));

         if (_currentStream != null)
         {
            // A chunk still open at Close is closed here, but its hashes are not added to the
            // per-chunk map.
            _currentStream.Close();
         }

         base.Close();
      }

      /// <summary>
      /// Determines whether the data in the stream is corrupt by querying for mismatch in the stream hash.
      /// </summary>
      /// <param name="manifest"> Manifest containing reference checksum for this stream. </param>
      /// <returns> True if there is a corruption (checksum mismatch), false otherwise. </returns>
      public override bool? IsCorrupt(OvfManifest manifest)
      {
         if (!IsClosed)
         {
            throw new System.InvalidOperationException(Strings.ViCore_ChunkedStream_CorruptNotAvailable);
         }

         bool? sameHash = null;
         // The joined stream is checked against the manifest entry for the base path itself.
         sameHash = HashUtilities.ValidateFileDigestEntry(manifest.GetDigest(_basePath), _globalHashes);

         if (sameHash.HasValue && !sameHash.Value)
         {
            return true;
         }

         // Each chunk that was read to its end is checked against its own manifest entry, under
         // its numbered path. The first mismatch returns true.
         foreach (KeyValuePair<string, Dictionary<HashType, string>> mapping in _chunkedStreamHashMappings)
         {
            sameHash = HashUtilities.ValidateFileDigestEntry(manifest.GetDigest(mapping.Key), mapping.Value);

            if (sameHash.HasValue && !sameHash.Value)
            {
               return true;
            }
         }

         // When there is no mismatch, the result comes from the last entry checked: null if that
         // entry could not be decided, otherwise false.
         if (!sameHash.HasValue)
         {
            return null;
         }

         return !sameHash.Value;
      }

      public string GetHash(HashType hashType)
      {
         // The hash type is checked before the closed state, so asking for a type that was never
         // requested fails even on an open stream.
         if (!HashTypes.Contains(hashType))
         {
            throw new System.InvalidOperationException(string.Format(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.ViCore_Ovf_HashTypeNotAvailable, hashType));
         }

         if (!IsClosed)
         {
            throw new System.InvalidOperationException(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.ViCore_HashStream_ChecksumNotAvailable);
         }

         return _globalHashes[hashType];
      }

      public Dictionary<HashType, string> GetAvailableHashes()
      {
         if (!IsClosed)
         {
            throw new System.InvalidOperationException(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.ViCore_HashStream_ChecksumNotAvailable);
         }

         return _globalHashes;
      }

      private readonly string _basePath;
      private bool _initialized;
      private long _globalPosition;
      private readonly Dictionary<HashType, HashAlgorithm> _globalHashers;
      private Dictionary<HashType, string> _globalHashes;
      private int _currentItemIndex;
      private HashStream _currentStream;

      // Maps stream path (e.g. FileSystemChunkingStream's item name + chunk number)
      // to mapping of hash algorithm type to the hash of the corresponding chunk
      private Dictionary<string, Dictionary<HashType, string>> _chunkedStreamHashMappings;
   }
}
