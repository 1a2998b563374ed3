using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// A JSON-RPC response associated with a method call
    /// </summary>
    public sealed class JsonApiResponse : JsonBaseResponse
    {
        /// <summary>
        /// This member is REQUIRED on success.
        /// This member MUST NOT exist if there was an error invoking the method.
        /// The value of this member is determined by the method invocation, and MUST
        /// be the method result.
        /// </summary>
        public MethodResult Result { get; set; }

        /// <summary>
        /// Constructs a JSON-RPC response associated with the method call.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="result"></param>
        public JsonApiResponse(string id, MethodResult result)
            : base(id)
        {
            // On an error reply no JsonApiResponse is built, because the deserializer throws
            // instead, so Result here comes from a success reply.
            Result = result;
        }
    }
}
