namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// Each JSON-RPC message has the following members as defined by the JSON-RPC 2.0
    /// specification published here: http://www.jsonrpc.org/specification.
    /// </summary>
    public class JsonBaseResponse
    {
        /// <summary>
        /// MUST be exactly "2.0".
        /// </summary>
        public string JsonRpc { get; private set; }

        /// <summary>
        /// This member is omitted on notification.
        /// This member contains the same value as the input request.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// This constructor can be used if the inherited class is not notification response.
        /// </summary>
        ///
        /// <param name="id">The ID to be used</param>
        public JsonBaseResponse(string id)
        {
            // Should carry the same id as the request it answers.
            this.Id = id;
            // Set locally to 2.0; the deserializer checks the incoming version before this object
            // is built.
            this.JsonRpc = JsonConstants.JSON_RPC_VERSION;
        }
    }
}
