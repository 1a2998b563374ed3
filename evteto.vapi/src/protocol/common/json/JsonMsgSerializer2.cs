/*
 * Turns client request objects into UTF-8 JSON bytes. The Newtonsoft-backed serializer gets three
 * converters: one writes the JSON-RPC envelope of a JsonApiRequest, one the service id, operation
 * id, context and input of invoke parameters, and one an ExecutionContext as its appCtx map. Input
 * data values become plain dictionaries, lists and primitives through SerializeIDataValue before
 * the serializer sees them. Doubles are emitted as tagged strings, and a final regex pass strips
 * the tag and quotes so they appear as bare numbers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using evteto.vapi.core;
using evteto.vapi.data;

namespace evteto.vapi.protocol.common.json
{
    public class JsonMsgSerializer2 {
        private IJsonSerializer jsonSerializer = null;

        public JsonMsgSerializer2() {
            jsonSerializer = new NewtonsoftJsonSerializer();
            IJsonConverter[] jsonConverters
                = new IJsonConverter[] {
                             new JsonApiRequestSerializer(),
                             new JsonInvokeRequestParamsSerializer(),
                             new AppContextSerializer()
            };
            jsonSerializer.RegisterConverters(jsonConverters);
        }

        /// <summary>
        /// Both IOException paths log and rethrow as a CoreException carrying the original message;
        /// other exceptions pass through unchanged.
        /// </summary>
        public byte[] Serialize(Object jsonRequestObj) {
            try {
               return Encoding.UTF8.GetBytes(SerializeAsString(jsonRequestObj));
            } catch (IOException ex) {
               logger.Error("Failed to serialize JSON request");
               throw ToVapiCoreException(ex);
            }
        }
        /// <summary>
        /// Serializes the specified request object to a JSON string
        /// </summary>
        /// <param name="jsonRequestObj">Request object to serialize</param>
        /// <returns>Request object serialized as a JSON string</returns>
        public string SerializeAsString(Object jsonRequestObj) {
            try {
                var requestBody = jsonSerializer.Serialize(jsonRequestObj);
                // Unwraps tagged doubles: for 1.5 the serializer writes the quoted string prefix
                // plus 1.5E0, and replacing the match with capture group 1 leaves the bare number
                // 1.5E0. Text such as NaN or Infinity doesn't match and stays quoted.
                return Regex.Replace(requestBody, doubleValueRegex, "$1");
            } catch (IOException ex) {
                logger.Error("Failed to serialize JSON request");
                throw ToVapiCoreException(ex);
            }
        }

        private static CoreException ToVapiCoreException(Exception e) {
            return new CoreException(MessageFactory.GetMessage(
                                     RuntimeMessages.VapiJsonSerializeIoerror,
                                     new string[] { e.Message }), e);
        }
        /// <summary>
        /// The prefix embeds a GUID chosen once per process, so an ordinary string input is very
        /// unlikely to start with it and be rewritten by the regex pass.
        /// </summary>
        private static string doubleValuePrefix = $"val_{Guid.NewGuid()}_";
        /// <summary>
        /// Matches a quoted string of the prefix followed by a number shaped like the double
        /// format's output, capturing the number without quotes or prefix.
        /// </summary>
        private static string doubleValueRegex = "\"" + doubleValuePrefix + "([-+]?\\d{1}\\.\\d+[eE][-+]?\\d+)\"";

        /// <summary>
        /// Recursively maps a data value onto objects the JSON serializer writes directly: VOID
        /// becomes null, integers, booleans and strings their raw value, lists plain lists, and the
        /// other kinds single-entry dictionaries keyed by dataType.ToString().
        /// </summary>
        private static Object SerializeIDataValue(IDataValue dataValue) {
            DataType dataType = dataValue.GetDataType();

            if (dataType == DataType.VOID) {
                return null;
            } else if (dataType == DataType.INTEGER) {
                IntegerValue value = dataValue as IntegerValue;
                return value.Value;
            } else if (dataType == DataType.DOUBLE) {
                DoubleValue value = dataValue as DoubleValue;
                // The format forces scientific notation with at least one fractional digit, e.g.
                // 1234.5 gives 1.2345E3 and 0 gives 0.0E0, both matching the unwrap regex; the
                // invariant culture keeps the decimal separator a dot.
                return doubleValuePrefix + value.Value.ToString("0.0############################E0", System.Globalization.CultureInfo.InvariantCulture);
            } else if (dataType == DataType.BOOLEAN) {
                BooleanValue value = dataValue as BooleanValue;
                return value.Value;
            } else if (dataType == DataType.BINARY) {
                BlobValue value = dataValue as BlobValue;
                var jsonObj = new Dictionary<string,Object>();
                // Binary content is written as base64 text under the type key.
                jsonObj.Add(dataType.ToString(), Convert.ToBase64String(value.Value));
                return jsonObj;
            } else if (dataType == DataType.STRING) {
                StringValue value = dataValue as StringValue;
                return value.Value;
            } else if (dataType ==  DataType.ERROR) {
                ErrorValue errValue = dataValue as ErrorValue;
                var errJsonStruct = new Dictionary<string, Object>();
                var errJsonField = new Dictionary<string, Object>();
                var errJson = new Dictionary<string, Object>();
                // Errors and structures share one shape of type key, then the value's name, then a
                // map of recursively serialized fields; e.g. a structure named point with x = 1
                // yields { type key: { point: { x: 1 } } }.
                foreach (KeyValuePair<string, IDataValue> entry in errValue.GetFields()) {
                    var serializedDataValue = SerializeIDataValue(entry.Value);
                    errJsonField.Add(entry.Key, serializedDataValue);
                }
                errJson.Add(errValue.Name, errJsonField);
                errJsonStruct.Add(dataType.ToString(), errJson);
                return errJsonStruct;
            } else if (dataType == DataType.OPTIONAL) {
                OptionalValue value = dataValue as OptionalValue;
                var jsonObj = new Dictionary<string, Object>();
                // A set optional wraps its serialized inner value, an unset one maps the key to
                // null; either way the result is a single-entry object.
                if (value.IsSet) {
                    Object jsonValue = SerializeIDataValue(value.Value);
                    jsonObj.Add(value.GetDataType().ToString(), jsonValue);
                } else {
                    jsonObj.Add(dataType.ToString(), null);
                }
                return jsonObj;
            } else if (dataType == DataType.LIST) {
                ListValue value = dataValue as ListValue;
                var jsonObj = new List<Object>();
                // Lists carry no type key; each element is serialized in place, and an empty list
                // gives an empty JSON array.
                foreach (IDataValue list_value in value) {
                    jsonObj.Add(SerializeIDataValue(list_value));
                }
                return jsonObj;
            } else if (dataType == DataType.STRUCTURE) {
                StructValue value = dataValue as StructValue;
                // Same three-level nesting as the error case above.
                var structJsonStruct = new Dictionary<string, Object>();
                var structJsonField = new Dictionary<string, Object>();
                var structJson = new Dictionary<string, Object>();
                foreach (KeyValuePair<string, IDataValue> entry in value.GetFields()) {
                    var serializedDataValue = SerializeIDataValue(entry.Value);
                    structJsonField.Add(entry.Key, serializedDataValue);
                }
                structJson.Add(value.Name, structJsonField);
                structJsonStruct.Add(dataType.ToString(), structJson);
                return structJsonStruct;
            } else if (dataType == DataType.SECRET) {
                SecretValue secretValue = dataValue as SecretValue;
                var secretJson = new Dictionary<string, Object>();
                // The secret's characters become a string so they are written as ordinary text
                // under the type key.
                secretJson.Add(dataType.ToString(), new String(secretValue.Value));
                return secretJson;
            } else {
                String message = String.Format(
                                    "Unknown data type '{0}' encountered when serializing input object '{1}' to JSON.",
                                    dataType, dataValue);
                logger.Debug(message);
                throw new Exception(message);
            }
        }

        private static readonly Logger logger = Logger.GetLogger(typeof(JsonMsgSerializer2));

        /**
         * Serializes the JSON API Request object.
         */
        public class JsonApiRequestSerializer : IJsonConverter {

            /// <summary>
            /// Reading isn't provided; this converter only writes.
            /// </summary>
            public object Deserialize(IDictionary<string, object> dictionary,
                                        Type type, IJsonSerializer serializer) {
                // Not supported
                return null;
            }

            /// <summary>
            /// Writes the JSON-RPC envelope: the fixed protocol version, the request id, the method
            /// and the params object as is.
            /// </summary>
            public IDictionary<string, object> Serialize(object value,
                                        IJsonSerializer serializer) {
                var result = new Dictionary<string, Object>();
                var apiRequest = value as JsonApiRequest;
                result.Add(JsonConstants.FIELD_JSONRPC, JsonConstants.JSON_RPC_VERSION);
                result.Add(JsonConstants.FIELD_ID, apiRequest.id);
                result.Add(JsonConstants.FIELD_METHOD, apiRequest.method);
                result.Add(JsonConstants.FIELD_PARAMS, apiRequest.RequestParams);
                return result;
            }

            public IEnumerable<Type> SupportedTypes {
                get {
                    return new[]{typeof(JsonApiRequest)};
                }
            }
        }

        /**
         * Serializes the JSON invoke request parameters.
         */
        public class JsonInvokeRequestParamsSerializer : IJsonConverter {

            public Object Deserialize(IDictionary<string, Object> dictionary,
                                        Type type, IJsonSerializer serializer) {
                // Not supported
                return null;
            }

            public IDictionary<string, Object> Serialize(Object value, IJsonSerializer serializer) {
                var result = new Dictionary<string, Object>();
                var invRequestParams = value as JsonInvokeRequestParams;
                result.Add(JsonConstants.FIELD_SERVICE_ID, invRequestParams.ServiceId);
                result.Add(JsonConstants.FIELD_OPERATION_ID, invRequestParams.OperationId);
                // The execution context is stored as the object itself, for AppContextSerializer
                // to write.
                result.Add(JsonConstants.CONTEXT, invRequestParams.Ctx);
                // Input is pre-converted here, so doubles in it get the tag that the final regex
                // pass removes.
                result.Add(JsonConstants.INPUT, SerializeIDataValue(invRequestParams.Input));
                return result;
            }

            public IEnumerable<Type> SupportedTypes {
                get {
                    return new[] {typeof(JsonInvokeRequestParams)};
                }
            }
        }

        /**
         * Serializes the ApplicationContext.
         */
        public class AppContextSerializer : IJsonConverter {
            private static readonly string APP_CTX = "appCtx";

            public Object Deserialize(IDictionary<string, Object> dictionary,
                                        Type type, IJsonSerializer serializer) {
                // Not supported
                return null;
            }

            public IDictionary<string, Object> Serialize(Object value,
                                                      IJsonSerializer serializer) {
                IDictionary<string, Object> jsonAppCtx =
                                            new Dictionary<string, Object>();
                ExecutionContext apiAppCtx = value as ExecutionContext;
                ExecutionContext.ApplicationData appCtx = apiAppCtx.ExecApplicationData;
                // A context with no application data still yields an appCtx key, mapped to an
                // empty object.
                if (appCtx != null) {
                    jsonAppCtx.Add(APP_CTX, appCtx.WireData);
                } else {
                    jsonAppCtx.Add(APP_CTX, new Dictionary<string, string>());
                }
                return jsonAppCtx;
            }

            public IEnumerable<Type> SupportedTypes {
                get {
                    return new[]{typeof(ExecutionContext)};
                }
            }
        }
    }
}
