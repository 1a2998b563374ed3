namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// Each JSON-RPC message has the following members as defined by the JSON-RPC 2.0
    /// specification published here: http://www.jsonrpc.org/specification.
    /// </summary>
    public class JsonBaseRequest
    {
        /// <summary>
        /// MUST be exactly "2.0".
        /// </summary>
        public string jsonrpc { get; private set; }

        /// <summary>
        /// An identifier provided by client which MUST be omitted if the method invoked is
        /// a notification.
        /// </summary>
        public string id { get; private set; }

        /// <summary>
        /// Contains the name of the method to be invoked.
        /// </summary>
        public string method { get; private set; }

        /// <summary>
        /// This constructor can be used if the inherit instance is not a notification.
        /// </summary>
        ///
        /// <param name="id">The ID to be used</param>
        /// <param name="method">The method that to be used</param>
        public JsonBaseRequest(string id, JsonConstants.RequestType method)
        {
            // The id is passed through unchecked; a null id is stored as it is.
            this.id = id;
            // The enum member's name becomes the wire method name, so renaming a RequestType
            // member changes the protocol string.
            this.method = method.ToString();
            // The version is always the constant 2.0; subclasses cannot change it.
            this.jsonrpc = JsonConstants.JSON_RPC_VERSION;

        }

    }
}
