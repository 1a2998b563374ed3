using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// A JSON-RPC 2.0 response associated with a JSON-RPC 2.0 method call.
    /// </summary>
    public sealed class JsonMethodIdenResponse : JsonBaseResponse
    {

        /// <summary>
        /// This member is REQUIRED on success.
        /// This member MUST NOT exist if there was an error invoking the method.
        /// </summary>
        public MethodIdentifier[] Result { get; set; }

        /// <summary>
        /// Constructs a JSON response object.
        /// </summary>
        ///
        /// <param name="id">A request identifier.</param>
        /// <param name="result">The result of the method invocation</param>
        public JsonMethodIdenResponse(string id, MethodIdentifier[] result)
            : base(id)
        {
            // The result array is stored by reference and may be null.
            Result = result;
        }

    }
}
