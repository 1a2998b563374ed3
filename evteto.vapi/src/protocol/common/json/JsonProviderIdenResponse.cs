using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// Provider definition present in the response of a resolve
    /// request.
    /// </summary>
    public sealed class JsonProviderIdenResponse : JsonBaseResponse {

        /// <summary>
        /// Unlike the progress response, Result here has a public setter and can be replaced after
        /// construction.
        /// </summary>
        public ProviderDefinition Result { get; set; }

        public JsonProviderIdenResponse(string id, ProviderDefinition providerDef) : base(id) {
            Result = providerDef;
        }
    }
}
