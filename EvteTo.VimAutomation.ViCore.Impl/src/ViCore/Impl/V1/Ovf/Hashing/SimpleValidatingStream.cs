/*
 * Wraps the given stream in a HashStream created with the requested hash types and forwards every
 * stream member to it. Reads also add to the byte count kept by ValidatingStream. The hash
 * queries, the manifest check and AddToManifest all use the HashStream's hashes under this
 * stream's Identifier.
 */
using System.IO;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   internal class SimpleValidatingStream : ValidatingStream, IHashStream
   {
      private readonly HashStream _innerStream;

      public SimpleValidatingStream(
         Stream innerStream,
         string identifier,
         params HashType[] hashType
         ) : base(identifier)
      {
         _innerStream = new HashStream(innerStream, hashType);
      }

      public override bool CanRead
      {
         get { return _innerStream.CanRead; }
      }

      public override bool CanSeek
      {
         get { return _innerStream.CanSeek; }
      }

      public override bool CanWrite
      {
         get { return _innerStream.CanWrite; }
      }

      public override void Flush()
      {
         _innerStream.Flush();
      }

      public override long Length
      {
         get { return _innerStream.Length; }
      }

      public override long Position
      {
         get { return _innerStream.Position; }
         set { _innerStream.Position = value; }
      }

      public override int Read(byte[] buffer, int offset, int count)
      {
         // Only reads are counted; writes and seeks pass through without changing the count that
         // Close stores as ActualSize.
         var bytesReadNow = _innerStream.Read(buffer, offset, count);
         OnBytesRead(bytesReadNow);
         return bytesReadNow;
      }

      public override long Seek(long offset, SeekOrigin origin)
      {
         return _innerStream.Seek(offset, origin);
      }

      public override void SetLength(long value)
      {
         _innerStream.SetLength(value);
      }

      public override void Write(byte[] buffer, int offset, int count)
      {
         _innerStream.Write(buffer, offset, count);
      }

      public override void Close()
      {
         // The guard makes a second Close do nothing; the inner stream is closed first, then
         // base.Close records the byte total.
         if (IsClosed)
         {
            return;
         }

         _innerStream.Close();
         base.Close();
      }

      /// <summary>
      /// Validates the stream based the available hash values using the supplied hash manifest. 
      /// </summary>
      public override bool? IsCorrupt(OvfManifest manifest)
      {
         // GetDigest trims the name and ignores case when finding this stream's entry; if there is
         // no entry, the result is null rather than a verdict.
         return HashUtilities.ValidateFileDigestEntry(manifest.GetDigest(Identifier), _innerStream.GetAvailableHashes());
      }

      public string GetHash(HashType hashType)
      {
         return _innerStream.GetHash(hashType);
      }

      public System.Collections.Generic.Dictionary<HashType, string> GetAvailableHashes()
      {
         return _innerStream.GetAvailableHashes();
      }

      public void AddToManifest(OvfManifest manifest, HashType hashType)
      {
         string hash = _innerStream.GetHash(hashType);
         // AddDigest throws if the manifest already holds an entry for this Identifier, so each
         // stream can be added only once per manifest.
         manifest.AddDigest(Identifier, hashType, hash);
      }
   }
}
