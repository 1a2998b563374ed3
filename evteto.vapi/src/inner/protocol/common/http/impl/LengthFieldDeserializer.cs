using System;
using System.Linq;
using System.Text;

namespace evteto.vapi.inner.protocol.common.http.impl {
   /// <summary>
   /// Reads a length field (hexadecimal ASCII number).
   /// </summary>
   public sealed class LengthFieldDeserializer {

      private static readonly System.Text.Encoding ASCII = System.Text.Encoding.ASCII;
      private static readonly int HEX_RADIX = 16;

      private readonly int maxAllowedHexDigits;

      private readonly System.IO.MemoryStream hexDigits;
      private bool done;
      private bool expectLf;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="maxAllowedHexDigits">
      /// the maximum number of hexadecimal digits allowed for the length field.
      /// Must be positive.
      /// </param>
      public LengthFieldDeserializer(int maxAllowedHexDigits) {
         if(!(maxAllowedHexDigits > 0))
            throw new ArgumentOutOfRangeException();
         this.maxAllowedHexDigits = maxAllowedHexDigits;
         this.hexDigits           = new System.IO.MemoryStream(maxAllowedHexDigits);
         this.done                = false;
      }

      /// <summary>
      /// Reads from the given input until either the current field is
      /// extracted completely or no data has become available from the
      /// input within the given time.
      /// </summary>
      /// <param name="input">
      /// the input to read data from. This object consumes bytes.
      /// </param>
      /// <returns>
      /// the total number of bytes in the frame, if the given input contained
      /// the terminating empty chunk of the frame stream, null otherwise.
      /// </returns>
      public int? Read(BinaryInput input) {
         if(this.done) {
            throw new Exception("Field already extracted. The deserializer can be used only for a single field.");
         }
         int? answer = null;
         while(!answer.HasValue) {
            int c = input.Read();
            if(c == BinaryInput.NO_DATA_TEMPORARY) {
               break;
            } else if(c == BinaryInput.NO_DATA_PERMANENT) {
               // The termination character can be the final CRLF or just EOF.
               // Some servers terminate a chunked stream with just EOF.
               if(this.hexDigits.Length == 0L) {
                  // The stream is terminated with an empty chunk.
                  // (The empty chunk does NOT contribute to length.)
                  this.done = true;
                  break;
               }
               throw new System.IO.IOException("Unexpected end of stream while reading frame length field.");
            } else {
               if(this.expectLf) {
                  AssertLf(c);
                  this.expectLf = false;
                  // Digits are parsed only after the whole CR LF, for example "1A" CR LF gives 26.
                  answer = ParseHex(this.hexDigits.ToArray());
                  this.done = true;
               } else {
                  // Chunk extensions after the digits are not supported; any byte that is neither
                  // a hex digit nor CR is rejected.
                  if(c == '\r') {
                     if(this.hexDigits.Length > 0L) {
                        this.expectLf = true;
                     } else {
                        throw new System.IO.IOException("Length field contains no digits.");
                     }
                  } else {
                     AssertHexDigit(c);
                     this.hexDigits.WriteByte((byte)c);
                  }
               }
            }
         }
         // Stream did not yet contain the terminating empty chunk.
         return answer;
      }

      private static void AssertLf(int b) {
         if(b != '\n') {
            throw new System.IO.IOException("Expected line-feed ASCII character. Found " + b);
         }
      }

      private void AssertHexDigit(int b) {
         if(!IsHexDigit((char)b)) {
            throw new System.IO.IOException("Encountered invalid hex digit while reading frame length field: " + b);
         }
         // The limit is eight digits, and values above 7FFFFFFF overflow Int32 in ParseHex and
         // throw.
         if(this.hexDigits.Length >= this.maxAllowedHexDigits) {
            throw new System.IO.IOException("The length field is too large. It has more than " + maxAllowedHexDigits + " hex digits.");
         }
      }

      private static int ParseHex(byte[] asciiHex) {
         String hex = ASCII.GetString(asciiHex);
         return System.Convert.ToInt32(hex, HEX_RADIX);
      }

      private static bool IsHexDigit(char c) {
         // Hexadecimal digits are [0-9a-fA-F].
         if('0' <= c && c <= '9') {
            return true;
         } else if('a' <= c && c <= 'f') {
            return true;
         } else if('A' <= c && c <= 'F') {
            return true;
         }
         return false;
      }

   }

}
