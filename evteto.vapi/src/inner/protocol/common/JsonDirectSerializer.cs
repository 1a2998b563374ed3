/*
 * Turns an IDataValue tree into UTF-8 JSON in two stages. WriteValue recursively maps each value
 * to plain objects: strings, numbers, booleans, null, lists and string-keyed dictionaries. The
 * Newtonsoft-backed serializer then writes that graph as text. Unsupported types and non-finite
 * doubles are reported as CoreException carrying the JSON serialize message.
 */
using System;
using System.Collections.Generic;
using System.Text;

using evteto.vapi.data;
using evteto.vapi.protocol.common.json;

namespace evteto.vapi.inner.protocol.common {
   /**
    * Direct serializer implementation using JSON for serialization.
    */
   public class JsonDirectSerializer : DirectSerializer {
      /// <summary>
      /// Performs only the final object-to-text step; WriteValue has already reduced every value to
      /// types it can write directly.
      /// </summary>
      private IJsonSerializer jsonSerializer;

      /**
       * Constructor for JsonDirectSerializer which instantiates JsonSerializer
       */
      public JsonDirectSerializer() {
         jsonSerializer = new NewtonsoftJsonSerializer();
      }

      /**
       * Converts an IDataValue into a byte array.
       *
       * @param dataValue IDataValue object that needs to be converted to byte array
       * @return byte array representation of the json
       */
      public byte[] Serialize(IDataValue dataValue) {
         return Encoding.UTF8.GetBytes(SerializeAsString(dataValue));
      }

      /**
       * Converts an IDataValue into a string.
       *
       * @param dataValue IDataValue object that needs to be converted to string
       * @return string representation of the json
       */
      public string SerializeAsString(IDataValue dataValue) {
         // The whole tree is converted first and then serialized in one call, so a CoreException
         // from WriteValue is thrown before any text is produced.
         Object value = WriteValue(dataValue, null);
         return jsonSerializer.Serialize(value);
      }

      /**
       * Serialize any IDataValue into Raw value
       */
      private Object WriteValue(IDataValue dataValue,
            StructValue parentStructValue) {
         // Each case reads the value through an as-cast, which assumes the reported DataType
         // matches the concrete class; on a mismatch the cast yields null and the following member
         // access throws NullReferenceException.
         DataType type = dataValue.GetDataType();
         switch (type) {
            case DataType.STRING:
               StringValue strValue = dataValue as StringValue;
               return strValue.Value;
            case DataType.INTEGER:
               IntegerValue intValue = dataValue as IntegerValue;
               return intValue.Value;
            case DataType.DOUBLE:
               DoubleValue dblValue = dataValue as DoubleValue;
               // JSON has no literal for NaN or infinities, so a double such as 0.0/0.0 is
               // rejected with a CoreException rather than written.
               if (Double.IsNaN(dblValue.Value) ||
                   Double.IsInfinity(dblValue.Value)) {
                  throw ToVapiCoreException(new Exception(
                           "The number encountered was not a finite quantity"
                        ));
               }
               return dblValue.Value;
            case DataType.BOOLEAN:
               BooleanValue boolValue = dataValue as BooleanValue;
               return boolValue.Value;
            case DataType.BINARY:
               BlobValue blobValue = dataValue as BlobValue;
               // Binary data becomes a Base64 string; for example, bytes {1, 2, 3} are written as
               // "AQID".
               return Convert.ToBase64String(blobValue.Value);
            case DataType.VOID:
               return String.Empty;
            case DataType.SECRET:
               SecretValue secretValue = dataValue as SecretValue;
               return new String(secretValue.Value);
            // A set optional is written as its inner value with no wrapper. An unset one becomes
            // null, which the JSON writer emits as null.
            case DataType.OPTIONAL:
               OptionalValue optValue = dataValue as OptionalValue;
               if (optValue.IsSet) {
                  return WriteValue(optValue.Value, parentStructValue);
               } else {
                  return null;
               }
            case DataType.LIST:
               ListValue listValue = dataValue as ListValue;
               List<Object> srr = new List<Object>();
               foreach (IDataValue innerValue in listValue) {
                  srr.Add(WriteValue(innerValue, parentStructValue));
               }
               return srr;
            // Errors and structures both become JSON objects holding only their fields; the
            // struct's own name is not written.
            case DataType.ERROR:
            case DataType.STRUCTURE:
               StructValue structValue = dataValue as StructValue;
               Dictionary<String, Object> jsonObject = new Dictionary<String, Object>();
               foreach (KeyValuePair<String, IDataValue> entry in
                        structValue.GetFields()) {
                  var propertyValue = WriteValue(entry.Value, structValue);
                  // Dictionary.Add throws ArgumentException if the same key is added twice.
                  jsonObject.Add(entry.Key, propertyValue);
               }
               return jsonObject;
            default:
               string message = string.Format("Unrecognized DataType {0}",
                                              type);
               // Any DataType not handled above is reported as a CoreException whose message names
               // that type.
               throw ToVapiCoreException(new Exception(message));
         }
      }

      /**
       * Wrap Exception class to VapiCoreException
       *
       * @param e Exception that needs to be wrapped
       */
      private static CoreException ToVapiCoreException(Exception e) {
         // The inner exception's message is inserted into the VapiJsonSerializeIoerror message,
         // and that exception is kept as the cause.
         return new CoreException(
               MessageFactory.GetMessage(RuntimeMessages.VapiJsonSerializeIoerror,
                                         e.Message),
               e);
      }

      private static readonly Logger logger =
         Logger.GetLogger(typeof(JsonDirectSerializer));
   }
}
