using System;
using System.Linq;

namespace evteto.vapi.inner.protocol.common.http.impl {
   /// <summary>
   /// Deserializer of fields that consist of a fixed length.
   /// </summary>
   public sealed class FixedLengthFieldDeserializer {

      private const int INITIAL_BUFFER_SIZE = 8192;

      private readonly int capacity;
      private byte[] data;

      private int currentSize;
      private bool done;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="length">
      /// the target length of the data.
      /// The buffer grows up to the given length as data arrives.
      /// Must be non-negative.
      /// </param>
      public FixedLengthFieldDeserializer(int length) {
         if(length < 0)
            throw new ArgumentOutOfRangeException();
         this.capacity    = length;
         // The buffer starts at no more than 8192 bytes and doubles up to the target, so a huge
         // declared length does not allocate everything at once.
         this.data        = new byte[Math.Min(this.capacity, INITIAL_BUFFER_SIZE)];
         this.currentSize = 0;
         this.done        = false;
      }

      /// <summary>
      /// Reads from the given input until either the current field is
      /// extracted completely or no data has become available from the
      /// input within the given time.
      /// </summary>
      /// <param name="input">
      /// The input to read data from. This object consumes bytes.
      /// </param>
      /// <returns>
      /// the data if the data of the given length is available from the input,
      /// null otherwise.
      /// </returns>
      public byte[] Read(BinaryInput input) {
         if(this.done) {
            throw new Exception("Field already extracted. The deserializer can be used only for a single field.");
         } else {
            if(this.capacity == 0) {
               this.done = true;
               return this.data;
            }
            while(true) {
               // The buffer grows only when it is full, for example 8192 then 16384 then up to the
               // target length.
               if(this.currentSize == this.data.Length && this.data.Length < this.capacity) {
                  long newSize = Math.Min((long)this.data.Length * 2, (long)this.capacity);
                  Array.Resize(ref this.data, (int)newSize);
               }
               int readOffset = this.currentSize;
               int readSize   = this.data.Length - this.currentSize;
               // Try to read remainingNOfOctets bytes from the input stream.
               int n          = input.Read(this.data, readOffset, readSize);
               if(n == BinaryInput.NO_DATA_TEMPORARY) {
                  // Not enough data available.
                  // Set our state to what we wanted to read next time and return
                  // null to the caller to signal that not enough data available.
                  return null;
               } else if(n == BinaryInput.NO_DATA_PERMANENT) {
                  // The stream ended earlier than expected.
                  throw new System.IO.EndOfStreamException();
               }
               // A partial read just moves the offset forward; the loop keeps reading until the
               // target is met or no data is available.
               this.currentSize += n;
               if(this.currentSize == this.capacity) {
                  // Read as much data as we wanted.
                  this.done = true;
                  // The buffer is returned only when its length equals the target, so the caller
                  // never sees spare bytes.
                  return this.data;
               }
               // Read some but not enough data. Retry later.
            }
         }
      }

   }

}
