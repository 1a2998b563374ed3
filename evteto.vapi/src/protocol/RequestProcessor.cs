using System.Collections.Generic;
using System.Text;

namespace evteto.vapi.protocol
{
    /// <summary>
    /// Class to implement a pluggable request processor. Each request processor's process method
    /// will be invoked in order during an invoke call.
    /// </summary>
    public abstract class RequestProcessor
    {
        /// <summary>
        /// Request bytes passed to Process are UTF-8, as the Process documentation states.
        /// </summary>
        public static readonly Encoding UTF8_ENCODING = System.Text.Encoding.UTF8;
        /// <summary>
        /// Metadata key used to pass a security context from one processor to the next.
        /// </summary>
        public static readonly string SECURITY_CONTEXT_KEY = "security_context";

        /// <summary>
        /// Api called for each request passed into the processor. Can be used to read in or modify
        /// the data.
        /// </summary>
        /// <param name="request">service request request in UTF-8 byte format.</param>
        /// <param name="metadata">used pass metadata between processors.</param>
        /// <returns> modified request bytes.</returns>
        abstract public byte[] Process(byte[] request,
            Dictionary<string, object> metadata);
    }
}
