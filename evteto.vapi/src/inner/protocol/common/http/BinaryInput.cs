using System.Linq;

namespace evteto.vapi.inner.protocol.common.http {
   /// <summary>
   /// An input stream that provides binary data.
   /// Section 'Method 3: Non-blocking buffered reading' of
   /// http://stackoverflow.com/questions/775699/non-blocking-read-on-a-stream-in-c-sharp
   /// has a C# specific explanation  of the mentos available to make this
   /// functionality non-blocking
   /// </summary>
   public abstract class BinaryInput {

      /// <summary>
      /// Indicates that there is temporarily no data available for reading.
      /// Should retry later.
      /// </summary>
      public static int NO_DATA_TEMPORARY = -2;

      /// <summary>
      /// Indicates that there is no more data available for reading and
      /// no new data will be available later (e.g. end of stream reached).
      /// </summary>
      public static int NO_DATA_PERMANENT = -1;

      /// <summary>
      /// Reads one byte. Returns the value of the read byte
      /// or NO_DATA_TEMPORARY/NO_DATA_PERMANENT.
      /// </summary>
      ///
      /// <returns>
      /// On success, the next byte from the input stream. On failure, one
      /// of the 'NO_DATA_*' constants.
      /// </returns>
      public abstract int Read();

      ///  Tries to read up to len bytes. It may read less than len bytes.
      ///
      /// <param name="b" >
      /// destination buffer
      /// </param>
      /// <param name="off">
      /// offset at which to start storing bytes
      /// </param>
      /// <param name="len">
      /// length of data to read
      /// </param>
      ////
      /// <returns>
      /// On success, a positive integer indicating how many bytes were read.
      /// On failure, either NO_DATA_TEMPORARY or NO_DATA_PERMANENT
      /// </returns>
      public abstract int Read(byte[] b, int off, int len);
   }
}
