/*
 * Reverses the JSON serializer: UTF-8 bytes are decoded to text, parsed by the Newtonsoft-backed
 * serializer into objects, and Parse maps those recursively onto IDataValue. JSON null becomes an
 * unset optional, numbers become IntegerValue or DoubleValue, arrays become ListValue, and objects
 * become StructValue named "struct". Unknown token types raise CoreException.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Newtonsoft.Json.Linq;

using evteto.vapi.data;
using evteto.vapi.protocol.common.json;

namespace evteto.vapi.inner.protocol.common.json {
   /**
    * Direct deserializer implementation using JSON for deserialzation.
    */
   public class JsonDirectDeserializer : DirectDeserializer {
      private IJsonSerializer jsonDeserializer;

      public const String STRUCT_NAME = "struct";


      /**
       * Constructor for JsonDirectDeserializer which instantiates JsonSerializer
       */
      public JsonDirectDeserializer() {
         jsonDeserializer = new NewtonsoftJsonSerializer();
      }


      /**
       * Convert from byte stream representation to IDataValue
       */
      public IDataValue Deserialize(byte[] response) {
         string jsonString = Encoding.UTF8.GetString(response);
         // Callers must handle a null return here, which is distinct from the OptionalValue.UNSET
         // that Parse gives for a JSON null.
         if (jsonString.Equals(string.Empty)) {
            // This is the case where the http response body is of 0 bytes which
            // is typical for async responses Vapi return "202 Accepted" status code
            return null;
         }
         object element = jsonDeserializer.Deserialize<object>(jsonString);
         return Parse(element);
      }

      /**
       * Wrap Exception class to VapiCoreException
       *
       * @param e Exception that needs to be wrapped
       */
      private static CoreException ToVapiCoreException(Exception e) {
         return new CoreException(
                  MessageFactory.GetMessage(RuntimeMessages.VapiJsonDeserializeIoerror,
                                            e.Message),
                  e);
      }

      private IDataValue Parse(object obj) {
         if (obj == null) {
            // A JSON null becomes an unset optional rather than a null reference, so list elements
            // and struct fields always hold a value.
            return OptionalValue.UNSET;
         } else if (obj is int) {
            return new IntegerValue((int)obj);
         } else if (obj is long) {
            return new IntegerValue((long)obj);
         } else if (obj is decimal) {
            // A decimal is narrowed to double, so digits beyond double precision are lost.
            return new DoubleValue(Decimal.ToDouble((Decimal)obj));
         } else if (obj is double) {
            return new DoubleValue((double)obj);
         } else if (obj is bool) {
            return BooleanValue.Instance((bool)obj);
         } else if (obj is string) {
            return new StringValue((String)obj);
         } else if (obj is JArray) {
            JArray jsonArray = obj as JArray;
            var arrayValue = new ListValue();
            // Array elements arrive as JTokens. Scalars are unwrapped with JValue.Value so the
            // type checks above see CLR values, while nested arrays and objects are passed as they
            // are and handled by the JArray and JObject branches.
            foreach (JToken val in jsonArray) {
               object javaVal;
               // Nested JSONArray and JSONObject do not require special handling.
               if (val is JArray || val is JObject) {
                  javaVal = val;
               } else {
                  javaVal = ((JValue)val).Value;
               }
               IDataValue dataValue = Parse(javaVal);
               arrayValue.Add(dataValue);
            }
            return arrayValue;
         } else if (obj is JObject) {
            // Every JSON object becomes a StructValue with the same fixed name, "struct". ToObject
            // turns its properties into a dictionary, and each value is sent back through Parse.
            StructValue structValue = new StructValue(STRUCT_NAME);
            var res = ((JObject)obj).ToObject<IDictionary<string, object>>();
            foreach (KeyValuePair<String, object> entry in res) {
               IDataValue dataValue = Parse(entry.Value);
               structValue.SetField(entry.Key, dataValue);
            }
            return structValue;
         } else {
            // A value of any other runtime type ends here as a CoreException whose message
            // includes that value's text.
            string message = string.Format("Unrecognized Json token type: {0}", obj);
            throw ToVapiCoreException(new Exception(message));
         }
      }

      private static readonly Logger logger =
         Logger.GetLogger(typeof(JsonDirectDeserializer));
   }
}
