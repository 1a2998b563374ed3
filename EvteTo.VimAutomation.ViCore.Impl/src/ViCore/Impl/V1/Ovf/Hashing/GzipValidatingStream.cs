/*
 * Decompresses a gzip-compressed ValidatingStream while leaving validation to the compressed
 * source. All Stream members forward to a GZipInputStream built over the inner stream. IsCorrupt
 * and ActualSize are answered by the inner stream, so manifest and size checks see the bytes as
 * read from the source, not the decompressed output.
 */
using System.IO;
using ICSharpCode.SharpZipLib.GZip;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Hashing
{
   internal class GzipValidatingStream : ValidatingStream
   {
      private readonly ValidatingStream _innerStream;
      private readonly GZipInputStream _gzipStream;

      /// <summary>
      /// Takes the inner stream's Identifier, so this wrapper reports under the same name as the
      /// data it decompresses.
      /// </summary>
      public GzipValidatingStream( ValidatingStream innerStream )
         : base( innerStream.Identifier )
      {
         this._innerStream = innerStream;
         this._gzipStream = new GZipInputStream( innerStream );
      }

      #region Stream implementation

      public override bool CanRead
      {
         get { return this._gzipStream.CanRead; }
      }

      public override bool CanSeek
      {
         get { return this._gzipStream.CanSeek; }
      }

      public override bool CanWrite
      {
         get { return this._gzipStream.CanWrite; }
      }

      public override void Flush()
      {
         this._gzipStream.Flush();
      }

      public override long Length
      {
         get { return this._gzipStream.Length; }
      }

      public override long Position
      {
         get { return this._gzipStream.Position; }
         set { this._gzipStream.Position = value; }
      }

      public override int Read( byte[] buffer , int offset , int count )
      {
         return this._gzipStream.Read( buffer , offset , count );
      }

      public override long Seek( long offset , SeekOrigin origin )
      {
         return this._gzipStream.Seek( offset , origin );
      }

      public override void SetLength( long value )
      {
         this._gzipStream.SetLength( value );
      }

      public override void Write( byte[] buffer , int offset , int count )
      {
         this._gzipStream.Write( buffer , offset , count );
      }

      /// <summary>
      /// The gzip reader is closed before the stream it reads from, and the inner stream is closed
      /// explicitly as well. Callers therefore only need to close this wrapper.
      /// </summary>
      public override void Close()
      {
         this._gzipStream.Close();
         this._innerStream.Close();

         base.Close();
      }

      #endregion

      /// <summary>
      /// Delegated, so the hash check covers the compressed bytes that passed through the inner
      /// stream.
      /// </summary>
      public override bool? IsCorrupt( OvfManifest manifest )
      {
         return this._innerStream.IsCorrupt( manifest );
      }

      /// <summary>
      /// Reports the size counted by the inner stream, which is the compressed size, not the number
      /// of bytes Read returns here.
      /// </summary>
      public override long ActualSize
      {
         get
         {
            return this._innerStream.ActualSize;
         }
      }
   }
}
