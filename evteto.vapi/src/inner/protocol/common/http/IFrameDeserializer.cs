namespace evteto.vapi.inner.protocol.common.http {
   /**
    * Interface for reading variable length encoded framed bytes
    * from the connection input stream.
    * The frame is read in the following format. First one-byte
    * tells the length of the message.
    * If the value of the first-byte is 255 then the next 4 bytes
    * contain the actual length of the frame.
    * <p/>
    * <pre>
    * ---------------------------------------------------------
    * |message-length| optional length | serialized message |
    * ---------------------------------------------------------
    * </pre>
    */
   public interface IFrameDeserializer {
      /// <summary>
      /// Reads one frame. A first byte below 255 is the length itself, so 10 means ten message
      /// bytes follow. A first byte of 255 means the next 4 bytes hold the length.
      /// </summary>
      byte[] ReadFrame(BinaryInput inp);
   }
}
