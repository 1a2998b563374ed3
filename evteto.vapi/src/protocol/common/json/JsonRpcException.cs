using System;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// Represents a JSON RPC exception
    /// </summary>
    public sealed class JsonRpcException : Exception {

        public string ExMessage { get; private set; }

        /// <summary>
        /// The text goes only to ExMessage. The base Message is left at its default.
        /// </summary>
        public JsonRpcException(string message) {
            ExMessage = message;
        }
    }
}
