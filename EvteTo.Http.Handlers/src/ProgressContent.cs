/*
 * Counts the bytes of an HTTP body as they pass and reports a running total and a percentage to a
 * callback, together with the request. ProgressContent wraps an inner content, copies its headers
 * and sends both directions through a private ProgressStream. When the body is serialized, the
 * inner content copies into a write-counting wrapper around the transport stream. When it is read
 * as a stream, the inner stream is returned inside a read-counting wrapper. Each positive chunk
 * raises that stream's running count and calls Report, which derives the percentage from
 * Content-Length.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace EvteTo.Http.Handlers
{
   /// <summary>
   /// Wraps a body so that every chunk passing through it is counted and reported. Writing the
   /// body (a request being sent) and reading it as a stream (a response being read) both count.
   /// </summary>
   internal class ProgressContent : HttpContent
   {
      private readonly HttpContent _inner;
      private readonly HttpRequestMessage _request;
      private readonly Action<HttpRequestMessage, HttpProgressEventArgs> _report;

      public ProgressContent(HttpContent inner, HttpRequestMessage request, Action<HttpRequestMessage, HttpProgressEventArgs> report)
      {
         _inner = inner;
         _request = request;
         _report = report;

         foreach (var header in inner.Headers)
         {
            Headers.TryAddWithoutValidation(header.Key, header.Value);
         }
         // Content-Length is computed lazily by the inner content, so it is carried over explicitly.
         Headers.ContentLength = inner.Headers.ContentLength;
      }

      protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
      {
         // Each serialization gets a new stream, so a body sent twice starts counting from zero
         // again.
         var target = new ProgressStream(stream, this, false);
         await _inner.CopyToAsync(target).ConfigureAwait(false);
      }

      protected override async Task<Stream> CreateContentReadStreamAsync()
      {
         var source = await _inner.ReadAsStreamAsync().ConfigureAwait(false);
         // This wrapper owns the inner stream and disposes it, unlike the write wrapper.
         return new ProgressStream(source, this, true);
      }

      /// <summary>
      /// The length comes from the copied header, not from the inner content; with no header this
      /// returns -1 and false, so the length is unknown.
      /// </summary>
      protected override bool TryComputeLength(out long length)
      {
         var contentLength = Headers.ContentLength;
         length = contentLength ?? -1;
         return contentLength.HasValue;
      }

      /// <summary>
      /// The wrapper takes ownership: disposing it also disposes the wrapped content.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            _inner.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// With a total of 1200 bytes, a count of 300 gives 25 percent. A count of 1500 is capped at
      /// 100. With no total, or a total of 0, the percentage stays 0, but the byte count is still
      /// reported.
      /// </summary>
      internal void Report(long bytesTransferred)
      {
         long? total = Headers.ContentLength;
         int percentage = 0;
         if (total.HasValue && total.Value > 0)
         {
            percentage = (int)Math.Min(100L, bytesTransferred * 100L / total.Value);
         }
         // The user state passed to the event arguments is always null.
         _report(_request, new HttpProgressEventArgs(percentage, null, bytesTransferred, total));
      }

      /// <summary>
      /// Pass-through stream counting the bytes read from it (response) or written to it (request).
      /// </summary>
      private sealed class ProgressStream : Stream
      {
         private readonly Stream _inner;
         private readonly ProgressContent _owner;
         private readonly bool _countReads;
         /// <summary>
         /// Running count for this stream alone; it also serves as Position.
         /// </summary>
         private long _transferred;

         public ProgressStream(Stream inner, ProgressContent owner, bool countReads)
         {
            _inner = inner;
            _owner = owner;
            _countReads = countReads;
         }

         /// <summary>
         /// A read that returns 0 at end of stream produces no report.
         /// </summary>
         private void Count(int bytes)
         {
            if (bytes > 0)
            {
               _transferred += bytes;
               _owner.Report(_transferred);
            }
         }

         /// <summary>
         /// Only the counted direction is exposed, so a write wrapper cannot be read and a read
         /// wrapper cannot be written.
         /// </summary>
         public override bool CanRead { get { return _countReads && _inner.CanRead; } }
         public override bool CanSeek { get { return false; } }
         public override bool CanWrite { get { return !_countReads && _inner.CanWrite; } }
         public override long Length { get { return _inner.Length; } }
         public override long Position
         {
            get { return _transferred; }
            set { throw new NotSupportedException(); }
         }

         public override int Read(byte[] buffer, int offset, int count)
         {
            int read = _inner.Read(buffer, offset, count);
            // Counts the bytes actually read, which may be fewer than requested.
            Count(read);
            return read;
         }

         public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
         {
            int read = await _inner.ReadAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
            Count(read);
            return read;
         }

         public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
         {
            int read = await _inner.ReadAsync(buffer, cancellationToken).ConfigureAwait(false);
            Count(read);
            return read;
         }

         public override void Write(byte[] buffer, int offset, int count)
         {
            _inner.Write(buffer, offset, count);
            // Counted only after the inner write returns; if it throws, nothing is reported.
            Count(count);
         }

         public override async Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
         {
            await _inner.WriteAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
            Count(count);
         }

         public override async ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken = default)
         {
            await _inner.WriteAsync(buffer, cancellationToken).ConfigureAwait(false);
            // The whole buffer length is counted, because a completed write consumes all of it.
            Count(buffer.Length);
         }

         public override void Flush()
         {
            _inner.Flush();
         }

         public override Task FlushAsync(CancellationToken cancellationToken)
         {
            return _inner.FlushAsync(cancellationToken);
         }

         /// <summary>
         /// Seeking is refused, because a moved position would make the running count wrong.
         /// </summary>
         public override long Seek(long offset, SeekOrigin origin)
         {
            throw new NotSupportedException();
         }

         public override void SetLength(long value)
         {
            throw new NotSupportedException();
         }

         protected override void Dispose(bool disposing)
         {
            // The request target stream belongs to the transport; only a response stream we
            // opened is closed here.
            if (disposing && _countReads)
            {
               _inner.Dispose();
            }
            base.Dispose(disposing);
         }
      }
   }
}
