/*
 * Presents a sequence of chunk streams as one forward-only, read-only stream. Subclasses supply
 * each chunk through GetNextStream, using Index and BasePath, and GetPathForChunk builds the chunk
 * names; returning null ends the sequence. The first chunk is opened lazily on the first Read or
 * Seek. Both Read and Seek move across chunk boundaries through MoveToNextStream, which closes the
 * finished chunk before opening the next. _globalPosition counts bytes consumed across all chunks.
 */
using System.IO;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Ovf.Import
{
    // This stream allow to read a file consisting of one or more chunks
    // and has no support for seek or write operations.
    internal abstract class ChunkedStream : Stream
    {
        private readonly string _basePath;

        /// <summary>
        /// Total bytes read or skipped over all chunks so far; this is what Position and Seek
        /// report.
        /// </summary>
        private long _globalPosition;
        /// <summary>
        /// Chunk currently being read; null before the first Read or Seek, and again once
        /// GetNextStream returns null, which marks the end of the data.
        /// </summary>
        private Stream _currentStream;
        /// <summary>
        /// Zero-based number of the current chunk. It is incremented before each later
        /// GetNextStream call, so a subclass sees 0 for the first chunk and 1 for the second.
        /// </summary>
        private int _currentIndex;
        private bool _closed;
        private bool _initialized;

        /// <summary>
        /// Returns the stream for chunk Index, or null when there are no more chunks.
        /// </summary>
        protected abstract Stream GetNextStream();

        protected int Index => _currentIndex;

        protected string BasePath => _basePath;

        protected ChunkedStream(string basePath)
        {
            _basePath = basePath;
            _globalPosition = 0;
            _currentIndex = 0;
        }

        /// <summary>
        /// Expects a chunk to be open, because the current stream is closed before Index moves on
        /// and the next chunk is requested.
        /// </summary>
        protected void MoveToNextStream()
        {
            _currentStream.Close();
            _currentIndex++;
            Stream nextStream = GetNextStream();
            if (nextStream == null)
            {
                _currentStream = null;
            }
            else
            {
                _currentStream = nextStream;
            }
        }

        /// <summary>
        /// A single call can span several chunks: a chunk read that returns 0 is treated as the end
        /// of that chunk, and reading continues in the next one. For example, with count 10, 4
        /// bytes left in chunk 0 and 20 bytes in chunk 1, it reads 4 bytes, gets 0, moves to chunk
        /// 1 and reads 6 more. It returns fewer than count only after the last chunk is exhausted,
        /// and 0 after Close.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_closed)
            {
                return 0;
            }

            // Opens the first chunk on first use; later calls do nothing.
            Initialize();

            int bytesRead = 0;
            while (bytesRead < count)
            {
                if (_currentStream == null)
                {
                    break;
                }

                int read = _currentStream.Read(buffer, offset + bytesRead, count - bytesRead);
                if (read > 0)
                {
                    bytesRead += read;
                }
                else
                {
                    // End of current stream reached
                    MoveToNextStream();
                }
            }

            _globalPosition += bytesRead;
            return bytesRead;
        }

        private void Initialize()
        {
            if (!_initialized)
            {
                _currentStream = GetNextStream();
                _initialized = true;
            }
        }

        /// <summary>
        /// The _closed flag makes repeated calls harmless and makes later Read calls return 0.
        /// Earlier chunks were already closed by MoveToNextStream, so only the current one is left
        /// to close.
        /// </summary>
        public override void Close()
        {
            if (_closed)
            {
                return;
            }

            base.Close();
            if (_currentStream != null)
            {
                _currentStream.Close();
            }
            _closed = true;
        }

        /// <summary>
        /// D9 pads the chunk number to nine digits; for example, "disk" with chunk 3 gives
        /// "disk.000000003".
        /// </summary>
        protected static string GetPathForChunk(string basePath, int chunkNumber)
        {
            return string.Format("{0}.{1:D9}", basePath, chunkNumber);
        }

        public override bool CanRead => true;

        public override bool CanSeek => false;

        public override bool CanWrite => false;

        public override void Flush()
        {
        }

        public override long Length => 
            throw new System.NotSupportedException("The stream does not support retrival of length.");

        public override long Position
        {
            get => _globalPosition;

            set => throw new System.NotSupportedException("The stream only support seeking from current origin.");
        }

        /// <summary>
        /// Skips forward without reading and returns the new global position.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            // Currently the only supported seek operation is relative forward seek
            if (origin != SeekOrigin.Current || offset < 0)
            {
                throw new System.NotSupportedException("The stream only support seeking from current origin in the positive direction.");   
            }

            Initialize();

            // The part of the offset that reaches beyond this chunk is carried into the next
            // chunks. For example, an offset of 10 with 4 bytes left in the chunk leaves 6 for
            // the next chunk.
            while (_currentStream != null)
            {
                // Clamps the skip to the bytes left in this chunk, so the chunk stream must
                // support Length and Position.
                long newOffset = System.Math.Min(offset, _currentStream.Length - _currentStream.Position);
                _currentStream.Seek(newOffset, SeekOrigin.Current);
                offset -= newOffset;
                _globalPosition += newOffset;
                if (offset == 0)
                {
                    break;
                }
                // The chunk is exhausted and part of the offset remains. If no further chunk
                // exists, the loop ends and the returned position covers only the bytes actually
                // skipped.
                MoveToNextStream();
            }

            return _globalPosition;
        }

        public override void SetLength(long value) =>
            throw new System.NotSupportedException("The stream does not support setting the length.");

        public override void Write(byte[] buffer, int offset, int count) =>
            throw new System.NotSupportedException("The stream does not support writing.");
        
    }
}
