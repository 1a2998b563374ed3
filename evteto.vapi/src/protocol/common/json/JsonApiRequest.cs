namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// A JSON object representing an request conforming to the JSON-RPC 2.0.
    /// specification.
    /// </summary>
    public sealed class JsonApiRequest : JsonBaseRequest
    {
        /// <summary>
        /// An object containing the method parameters.
        /// </summary>
        public JsonInvokeRequestParams RequestParams { get; set; }

        /// <summary>
        /// Creates a JSON-RPC request for invoking an operation.
        /// </summary>
        ///
        /// <param name="id">A request identifier.</param>
        /// <param name="requestParams">A JSON object containing the method parameters.</param>
        public JsonApiRequest(string id, JsonInvokeRequestParams requestParams)
            : base(id, JsonConstants.RequestType.invoke)
        {
            // Params may be null here; nothing in this constructor checks them.
            RequestParams = requestParams;
        }

    }
}
