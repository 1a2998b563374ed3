/*
 * Turns raw response bytes straight into a data value.
 */
namespace evteto.vapi.inner.protocol.common {
   using data;

   public interface DirectDeserializer {
      IDataValue Deserialize(byte[] response);
   }
}
