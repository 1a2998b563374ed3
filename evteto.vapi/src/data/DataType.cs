/*
 * Tags the kind of a data value, as returned by IDataValue.GetDataType.
 */
namespace evteto.vapi.data {
   public enum DataType {
      VOID,
      INTEGER,
      DOUBLE,
      BOOLEAN,
      BINARY,
      STRING,
      ERROR,
      OPTIONAL,
      LIST,
      STRUCTURE,
      OPAQUE,
      SECRET,
      STRUCTURE_REF,
      DYNAMIC_STRUCTURE,
      ANY_ERROR
   }
}
