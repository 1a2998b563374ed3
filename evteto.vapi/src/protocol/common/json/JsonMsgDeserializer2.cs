/*
 * Turns JSON-RPC 2.0 response text into response objects. The constructor registers two converters
 * on a Newtonsoft-based serializer. The first checks the response envelope and yields either a
 * progress response or an API response, and it throws when the envelope carries a JSON-RPC error.
 * For a normal result it hands over to the second converter, which builds a MethodResult from
 * either output or error. Both converters use DeserializeIDataValue, which maps parsed JSON
 * primitives, lists and tagged objects onto IDataValue types recursively. ResponseDeserialize
 * wraps four exception types in CoreException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// Deserializer for JSON-RPC 2.0 messages used for request
    /// and response processing.
    /// </summary>
    public class JsonMsgDeserializer2
    {
        /// <summary>
        /// Set up once in the constructor with both converters, which must be registered before
        /// ResponseDeserialize is called.
        /// </summary>
        private IJsonSerializer jsonDeserializer = null;
        private static readonly Logger logger = Logger.GetLogger(typeof(JsonMsgDeserializer2));

        /// <summary>
        /// Keys inside the result object; output and error are mutually exclusive, and progress
        /// takes priority over both.
        /// </summary>
        private static readonly string RESULT_OUTPUT = "output";
        private static readonly string RESULT_PROGRESS = "progress";
        private static readonly string RESULT_ERROR = "error";

        /// <summary>
        /// Keys inside a top-level JSON-RPC error object; both are optional.
        /// </summary>
        private static readonly string JSON_ERROR_CODE = "code";
        private static readonly string JSON_ERROR_MESSAGE = "message";

        /// <summary>
        /// Initializes the request and response processing deserializers.
        /// </summary>
        public JsonMsgDeserializer2()
        {
            jsonDeserializer = new NewtonsoftJsonSerializer();
            // The response converter calls ConvertToType<MethodResult>, which depends on
            // MethodResultSerializer being registered on the same serializer.
            IJsonConverter[] converters = { new JsonApiResponseSerializer(),
                                            new MethodResultSerializer() };
            jsonDeserializer.RegisterConverters(converters);
        }

        /// <summary>
        /// Deserialize JSON response data string.
        /// </summary>
        ///
        /// <param name="jsonResponse">JSON response string</param>
        ///
        /// <returns>The JSON response object</returns>
        public JsonBaseResponse ResponseDeserialize(string jsonResponse)
        {
            // Only the four caught types are converted to CoreException here; an exception of any
            // other type leaves this method unchanged.
            try
            {
                return jsonDeserializer.Deserialize<JsonBaseResponse>(jsonResponse);
            }
            catch (System.IO.IOException e)
            {
                throw ToVapiCoreException(e);
            }
            catch (JsonInvalidRequest e)
            {
                throw ToVapiCoreException(e);
            }
            catch (JsonInvalidMethodParamsException e)
            {
                throw ToVapiCoreException(e);
            }
            catch (JsonInvalidResponse e)
            {
                throw ToVapiCoreException(e);
            }
        }

        /// <summary>
        /// The original exception is kept as the inner exception, and its message is placed in the
        /// runtime message.
        /// </summary>
        private static CoreException ToVapiCoreException(System.Exception e)
        {
            return new CoreException(
                MessageFactory.GetMessage(RuntimeMessages.VapiJsonDeserializeIoerror, e.Message), e);
        }

        /// <summary>
        /// Converter class for JSON-RPC 2.0 method result.
        ///
        /// @see <a href = "http://www.jsonrpc.org/specification#response_object">The
        /// JSON-RPC 2.0 Response object specification</a>
        /// </summary>
        public class JsonApiResponseSerializer : IJsonConverter
        {
            public object Deserialize(IDictionary<String, object> dictionary, Type type,
                                       IJsonSerializer serializer)
            {
                // Indexing requires both jsonrpc and id keys to be present before any other check
                // runs.
                string jsonrpc = serializer.ConvertToType<string>(
                    dictionary[JsonConstants.FIELD_JSONRPC]);
                string id = serializer.ConvertToType<string>(
                    dictionary[JsonConstants.FIELD_ID]);

                // Uses a culture-aware, case-insensitive comparison against "2.0".
                if (!JsonConstants.JSON_RPC_VERSION.Equals(jsonrpc,
                        System.StringComparison.CurrentCultureIgnoreCase))
                {
                    throw new JsonInvalidRequest(id, "Incorrect JSON-RPC version " + jsonrpc);
                }

                // A response must carry exactly one of result or error; these two checks reject
                // both-present and both-absent.
                if ((dictionary.ContainsKey(JsonConstants.FIELD_RESULT))
                    && (dictionary.ContainsKey(JsonConstants.FIELD_ERROR)))
                {
                    throw new JsonInvalidResponse(
                        "Received both result and error values.");
                }

                if ((!dictionary.ContainsKey(JsonConstants.FIELD_RESULT))
                    && (!dictionary.ContainsKey(JsonConstants.FIELD_ERROR)))
                {
                    throw new JsonInvalidResponse(
                        "Both result and error values are missing.");
                }
                if (dictionary.ContainsKey(JsonConstants.FIELD_RESULT))
                {
                    object resultObj = dictionary[JsonConstants.FIELD_RESULT];
                    // The result must be a JSON object, so a response such as "result": 5 is
                    // rejected.
                    if (!(resultObj is IDictionary<string, object>))
                    {
                        throw new JsonInvalidResponse(
                            "Result does not contain a valid JSON object");
                    }
                    var res = resultObj as IDictionary<string, object>;
                    // A result holding progress becomes a progress response even if output is also
                    // present, because output is not examined on this branch.
                    if (res.ContainsKey(RESULT_PROGRESS))
                    {
                        IDataValue progressMetadata =
                            DeserializeIDataValue(res[RESULT_PROGRESS]);
                        return new JsonProgressResponse(id, progressMetadata);
                    }
                    else
                    {
                        // Goes through the serializer so that MethodResultSerializer applies its
                        // own output-or-error rules.
                        MethodResult methodResult = serializer.
                            ConvertToType<MethodResult>(res);
                        return new JsonApiResponse(id, methodResult);
                    }
                }
                else if (dictionary.ContainsKey(JsonConstants.FIELD_ERROR))
                {
                    object errObj = dictionary[JsonConstants.FIELD_ERROR];
                    var errDict = serializer.ConvertToType<IDictionary<string, object>>(
                            errObj);
                    // Missing code or message stays empty. For example, {"code":-32601} alone
                    // produces "Received JSON-RPC 2.0 error with code:-32601 and message:".
                    string jsonErrorCode = string.Empty;
                    string jsonErrorMessage = string.Empty;
                    if (errDict.ContainsKey(JSON_ERROR_CODE))
                    {
                        jsonErrorCode = serializer.
                            ConvertToType<string>(errDict[JSON_ERROR_CODE]);
                    }
                    if (errDict.ContainsKey(JSON_ERROR_MESSAGE))
                    {
                        jsonErrorMessage = serializer.
                            ConvertToType<string>(errDict[JSON_ERROR_MESSAGE]);
                    }
                    String msg = "Received JSON-RPC 2.0 error with code:" +
                        jsonErrorCode + " and message:" + jsonErrorMessage;
                    // A JSON-RPC error is always thrown, never returned; ResponseDeserialize then
                    // wraps it as CoreException.
                    throw new JsonInvalidResponse(msg);
                }
                else
                {
                    throw ToVapiCoreException(
                        new JsonInvalidResponse("Unexpected JSON result: " + dictionary));
                }
            }

            public IDictionary<string, object> Serialize(object value,
                                                         IJsonSerializer serializer)
            {
                return null;
            }

            public IEnumerable<Type> SupportedTypes
            {
                // Binds this converter to JsonBaseResponse, the type ResponseDeserialize requests.
                get { return new[] { typeof(JsonBaseResponse) }; }
            }
        }

        /// <summary>
        /// Converter class for JSON-RPC 2.0 method result.
        ///
        /// @see <a href = "http://www.jsonrpc.org/specification#response_object">The
        /// JSON-RPC 2.0 Response object specification</a>
        /// </summary>
        public class MethodResultSerializer : IJsonConverter
        {

            public object Deserialize(IDictionary<String, object> dictionary, Type type,
                                      IJsonSerializer serializer)
            {
                // Exactly one of output or error must be present in a method result.
                if ((dictionary.ContainsKey(RESULT_OUTPUT))
                    && (dictionary.ContainsKey(RESULT_ERROR)))
                {
                    throw new JsonInvalidResponse("Result contains both output and error values.");
                }
                if ((!dictionary.ContainsKey(RESULT_OUTPUT))
                    && (!dictionary.ContainsKey(RESULT_ERROR)))
                {
                    throw new JsonInvalidResponse("Result contains neither output nor error value.");
                }
                if (dictionary.ContainsKey(RESULT_OUTPUT))
                {
                    object output = dictionary[RESULT_OUTPUT];
                    // An explicit null output maps to VoidValue, not to the null that
                    // DeserializeIDataValue would return.
                    if (output == null) {
                        return MethodResult.NewResult(VoidValue.Instance);
                    }
                    IDataValue outputValue = DeserializeIDataValue(output);
                    return MethodResult.NewResult(outputValue);
                }
                else
                {
                    object error = dictionary[RESULT_ERROR];
                    // The cast requires the error to be an object tagged ERROR; any other shape
                    // throws InvalidCastException here.
                    ErrorValue errorValue = (ErrorValue)DeserializeIDataValue(error);
                    return MethodResult.NewErrorResult(errorValue);
                }
            }

            public IDictionary<string, object> Serialize(object value,
                                                         IJsonSerializer serializer)
            {
                return null;
            }

            public IEnumerable<Type> SupportedTypes
            {
                get { return new[] { typeof(MethodResult) }; }
            }
        }

        /// <summary>
        /// Type checks run in order, so an int becomes IntegerValue before the long check is
        /// reached. A JSON object is matched by the first tag found in the order BINARY, ERROR,
        /// OPTIONAL, STRUCTURE, SECRET.
        /// </summary>
        private static IDataValue DeserializeIDataValue(object obj)
        {
            if (obj == null)
            {
                // A null maps to null. For example, {"OPTIONAL": null} yields an OptionalValue
                // that wraps null.
                return null;
            }
            else if (obj is int)
            {
                return new IntegerValue((int)obj);
            }
            else if (obj is long)
            {
                return new IntegerValue((long)obj);
            }
            else if (obj is double)
            {
                return new DoubleValue((double)obj);
            }
            else if (obj is bool)
            {
                return BooleanValue.Instance((bool)obj);
            }
            else if (obj is string) {
                return new StringValue((string)obj);
            }
            else if (obj is IList)
            {
                // Each element is converted recursively, so [1,"a"] becomes a ListValue holding
                // IntegerValue(1) and StringValue("a").
                IList objValues = (IList)obj;
                ListValue values = new ListValue();
                foreach (object objValue in objValues)
                {
                    IDataValue value = DeserializeIDataValue(objValue);
                    values.Add(value);
                }
                return values;
            }
            else if (obj is IDictionary<String, object>)
            {
                IDictionary<string, object> objFields = (IDictionary<string, object>)obj;
                if (objFields.ContainsKey("BINARY"))
                {
                    // The value must be a base64 string; FromBase64String throws FormatException
                    // otherwise.
                    string encoded = (string)objFields["BINARY"];
                    byte[] decoded = System.Convert.FromBase64String(encoded);
                    return new BlobValue(decoded);
                }

                else if (objFields.ContainsKey("ERROR"))
                {
                    IDictionary<string, object> errFields = (IDictionary<string, object>)objFields["ERROR"];
                    // Only the first entry is used: its key becomes the error name and its value's
                    // entries become fields. For example, {"ERROR":{"E":{"a":1}}} gives error "E"
                    // with field a set to IntegerValue(1).
                    KeyValuePair<string, object> errFirsKv = errFields.FirstOrDefault();
                    ErrorValue errorValue = new ErrorValue(errFirsKv.Key);

                    IDictionary<string, object> errors = (IDictionary<string, object>)errFirsKv.Value;
                    foreach (KeyValuePair<string, object> error in errors)
                    {
                        IDataValue errorValue2 = DeserializeIDataValue(error.Value);
                        errorValue.SetField(error.Key, errorValue2);
                    }
                    return errorValue;
                }
                else if (objFields.ContainsKey("OPTIONAL"))
                {
                    // The wrapped value is converted recursively and may be null.
                    object obj2 = objFields["OPTIONAL"];
                    IDataValue optionalValue = DeserializeIDataValue(obj2);
                    return new OptionalValue(optionalValue);
                }
                else if (objFields.ContainsKey("STRUCTURE"))
                {
                    IDictionary<string, object> structFields = (IDictionary<string, object>)objFields["STRUCTURE"];
                    // Same shape as ERROR: the first entry's key is the structure name and its
                    // value holds the fields.
                    KeyValuePair<string, object> valueKv = structFields.FirstOrDefault();
                    StructValue structValue = new StructValue(valueKv.Key);

                    IDictionary<string, object> structs = (IDictionary<string, object>)valueKv.Value;
                    foreach (KeyValuePair<string, object> structure in structs)
                    {
                        IDataValue structValue2 = DeserializeIDataValue(structure.Value);
                        structValue.SetField(structure.Key, structValue2);
                    }
                    return structValue;
                }
                else if (objFields.ContainsKey("SECRET"))
                {
                    string secretvalue = (string)objFields["SECRET"];
                    // The secret string is handed over as a char array.
                    return new SecretValue(secretvalue.ToCharArray());
                }
            }
            {
                // Reached by any unmatched type, including a JSON object with none of the known
                // tags. It logs at debug level and throws a plain Exception, which
                // ResponseDeserialize does not convert.
                var errorMsg = string.Format(
                    "Unknown data type '{0}' encountered when deserializing " +
                    "input JSON '{1}'.", obj.GetType().FullName, obj);
                logger.Debug(errorMsg);
                throw new Exception(errorMsg);

            }
        }
    }
}
