using System.Linq;


namespace evteto.vapi.inner.protocol.common.http.impl {
   /// <summary>
   /// A frame deserializer implementation based on the HTTP "chunked" transfer
   /// encoding.
   /// See http://en.wikipedia.org/wiki/Chunked_transfer_encoding.
   /// </summary>
   public sealed  class ChunkedTransferEncodingFrameDeserializer : IFrameDeserializer {

      // Internal state of the FSM (finite state machine) maintained by this
      // frame deserializer.
      private enum State {
         LENGTH, // At [optional whitespace] LENGTH [optional extensions]
         DATA,   // At [optional whitespace] LENGTH [optional extensions] CR LF DATA
         CR,     // At [optional whitespace] LENGTH [optional extensions] CR LF DATA CR
         LF,     // At [optional whitespace] LENGTH [optional extensions] CR LF DATA CR LF
         FRAME   // Finished reading the current frame. Back to LENGTH state again.
      }
      /// <summary>
      /// The state and partial results are kept between calls, so one instance must read only one
      /// stream, and calls must not overlap.
      /// </summary>
      private State state = State.LENGTH;

      private static readonly int MAX_HEX_DIGITS_IN_LEN_FIELD = 8;

      private LengthFieldDeserializer lengthDeserializer;
      private int length;
      private FixedLengthFieldDeserializer fixedLengthFieldDeserializer;
      private byte[] payload;

      /// <summary>
      /// Makes an attempt to extract the next frame from the given input buffer.
      /// </summary>
      /// <param name="buffer">
      /// The input buffer containing the remaining data to be processed.
      /// This method consumes bytes.
      /// </param>
      /// <returns>
      /// the next frame if the input buffer contained all frame bytes, null
      /// otherwise.
      /// </returns>
      public byte[] ReadFrame(BinaryInput inp) {
         byte[] answer = null;
         bool loop = true;
         // The loop ends when a frame is complete or a step reports that no data is available yet;
         // a later call then resumes from the saved state.
         while(loop && answer == null) {
            switch(this.state) {
               case State.LENGTH:
                  loop = AtLength(inp);
                  break;
               case State.DATA:
                  loop = AtData(inp);
                  break;
               case State.CR:
                  loop = AtCr(inp);
                  break;
               case State.LF:
                  loop = AtLf(inp);
                  break;
               case State.FRAME:
                  answer = this.payload;
                  break;
            }
         }
         if (answer != null) {
            // The state is reset only after a whole frame has been read, so the next call starts
            // with a new length field.
            this.state        = State.LENGTH;
            this.length       = -1;
            this.payload      = null;
         }
         // Null also comes back once the final empty chunk or end of stream is reached, because
         // the length reader then gives no value.
         return answer; // Not enough data to construct one frame.
      }

      private bool AtLength(BinaryInput inp) {
         if(this.lengthDeserializer == null) {
            // The length reader is kept across calls so digits read before a pause are not lost;
            // it is dropped once the length is known.
            this.lengthDeserializer = new LengthFieldDeserializer(MAX_HEX_DIGITS_IN_LEN_FIELD);
         }
         int? _length = this.lengthDeserializer.Read(inp);
         if(!_length.HasValue) {
            return false;
         }
         this.lengthDeserializer = null;
         this.length = _length.Value;
         this.state  = State.DATA;
         return true;
      }

      private bool AtData(BinaryInput inp) {
         if(this.fixedLengthFieldDeserializer == null) {
            // The size is taken from the parsed length, and a zero length gives an empty payload
            // at once.
            this.fixedLengthFieldDeserializer = new FixedLengthFieldDeserializer(this.length);
         }
         byte[] _payload = this.fixedLengthFieldDeserializer.Read(inp);
         if(_payload == null) {
            return false;
         }
         this.fixedLengthFieldDeserializer = null;
         this.payload = _payload;
         this.state   = State.CR;
         return true;
      }

      private bool AtCr(BinaryInput inp) {
         // Every chunk body must be followed by CR LF; any other byte is treated as a protocol
         // error.
         int cr = inp.Read();
         if(cr == BinaryInput.NO_DATA_TEMPORARY) {
            return false;
         }
         if(cr == BinaryInput.NO_DATA_PERMANENT) {
            throw new System.IO.IOException("Unexpected end of stream while reading frame trailer.");
         }
         if(cr != (byte)'\r') {
            throw new System.IO.IOException("Expected carriage-return ASCII character. Found " + cr);
         }
         this.state = State.LF;
         return true;
      }

      private bool AtLf(BinaryInput inp) {
         int lf = inp.Read();
         if(lf == BinaryInput.NO_DATA_TEMPORARY) {
            return false;
         }
         if(lf == BinaryInput.NO_DATA_PERMANENT) {
            throw new System.IO.IOException("Unexpected end of stream while reading frame trailer.");
         }
         if(lf != (byte)'\n') {
            throw new System.IO.IOException("Expected line-feed ASCII character. Found " + lf);
         }
         this.state = State.FRAME;
         return true;
      }

   }

}
