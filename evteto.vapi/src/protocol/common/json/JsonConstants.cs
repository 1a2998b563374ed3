/*
 * Holds the JSON-RPC 2.0 method names and the field names used to build and read vAPI JSON
 * messages. RequestType members become wire strings through ToString in JsonBaseRequest, so their
 * spelling and casing are part of the protocol. The string fields are keys that the serializers
 * and deserializers look up in parsed JSON objects.
 */
namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// Class containing the JSON field names as per meta model schema.
    /// </summary>
    public sealed class JsonConstants
    {
        /// <summary>
        /// Request String values Used in JSON-RPC request.
        /// </summary>
        public enum RequestType
        {
            /// <summary>
            /// Member names are sent exactly as written, so renaming a member changes the method
            /// name on the wire.
            /// </summary>
            getDefinition,
            getMethodIdentifiers,
            getInterfaceIdentifiers,
            getMethods,
            getInterfaces,
            invoke,
        }

        /// <summary>
        /// Private constructor. Singleton class can't be constructed
        /// </summary>
        private JsonConstants()
        {
        }

        public static readonly string FIELD_JSONRPC = "jsonrpc";
        /// <summary>
        /// Written by the request and response base constructors. The response deserializer
        /// compares it case-insensitively against the incoming jsonrpc value.
        /// </summary>
        public static readonly string JSON_RPC_VERSION = "2.0";

        // JsonInvokeRequestParams
        public static readonly string FIELD_SERVICE_ID = "serviceId";
        public static readonly string FIELD_OPERATION_ID = "operationId";
        /// <summary>
        /// Several constants here share the value "id", each for a different JSON object.
        /// </summary>
        public static readonly string FIELD_ID = "id";
        public static readonly string FIELD_METHOD = "method";
        public static readonly string FIELD_PARAMS = "params";
        public static readonly string CONTEXT = "ctx";
        public static readonly string APP_CTX = "appCtx";
        public static readonly string SEC_CTX = "securityCtx";
        public static readonly string INPUT = "input";

        // JsonMethodResult
        public static readonly string FIELD_RESULT = "result";
        /// <summary>
        /// The response deserializer requires exactly one of result and error at the top level of a
        /// response.
        /// </summary>
        public static readonly string FIELD_ERROR = "error";
        // JsonMethodIdentifier
        public static readonly string METHOD_IDENTIFIER_NAME = "name";
        /// <summary>
        /// These keys name the parts of method and interface identifiers and definitions.
        /// </summary>
        public static readonly string METHOD_IDENTIFIER_INTERFACE = "interfaceIdentifier";

        // JsonMethodDefinition
        public static readonly string METHOD_DEFINITION_IDENTIFIER = "id";
        public static readonly string METHOD_DEFINITION_INPUT = "inputDefinition";
        public static readonly string METHOD_DEFINITION_OUTPUT = "outputDefinition";
        public static readonly string METHOD_DEFINITION_ERRORS = "errors";

        // JsonInterfaceIdentifier
        public static readonly string INTERFACE_IDENTIFIER_NAME = "name";

        // JsonInterfaceDefinition
        public static readonly string INTERFACE_DEFINITION_IDENTIFIER = "id";
        public static readonly string INTERFACE_DEFINITION_METHODIDEN = "methodIdentifiers";

        // JsonProviderDefinition
        public static readonly string PROVIDER_DEFINITION_IDENTIFIER = "id";
    }
}
