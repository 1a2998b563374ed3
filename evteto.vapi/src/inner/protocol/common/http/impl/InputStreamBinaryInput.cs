using System;

namespace evteto.vapi.inner.protocol.common.http.impl {
   /// <summary>
   /// An input based on a regular stream.
   /// </summary>
   public sealed class InputStreamBinaryInput : BinaryInput {

      private readonly System.IO.BinaryReader inp;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="inp">
      /// An arbitrary input stream.
      /// </param>
      public InputStreamBinaryInput(System.IO.Stream inp) {
         if(inp == null) {
            throw new ArgumentNullException("inp");
         }
         // The BinaryReader wraps the stream directly, so reads block until the stream yields data
         // or ends.
         this.inp = new System.IO.BinaryReader(inp);
       }

      /// <summary>
      /// Wrapper.
      /// </summary>
      /// <returns>
      /// Input stream's read().
      /// </returns>
      /// <exception cref="System.IO.IOException">
      /// If I/O error occurs.
      /// </exception>
      public override int Read() {
         try {
            // At end of stream BinaryReader.ReadByte throws, and that is mapped to the permanent
            // no-data code.
            return inp.ReadByte();
         } catch(System.IO.EndOfStreamException) {
            return BinaryInput.NO_DATA_PERMANENT;
         }
      }

      public override int Read(byte[] b, int off, int len) {
         // A zero-byte read from the stream means end of stream, so it is reported as permanent
         // and never as temporary.
         int n = inp.Read(b, off, len);
         if (n != 0 )
            { return n; }
         else 
            return BinaryInput.NO_DATA_PERMANENT;
      }

   }

}
