/*
 * Turns a data value straight into bytes to send.
 */
namespace evteto.vapi.inner.protocol.common {
   using data;

   public interface DirectSerializer {
      byte[] Serialize(IDataValue dataValue);

   }
}
