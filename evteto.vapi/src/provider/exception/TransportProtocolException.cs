using System;

// Exception indicating error while making http(s) calls

namespace evteto.vapi.provider.exception
{
    /// <summary>
    /// Marks failures in the HTTP or HTTPS transport; as a ClientException it can be caught
    /// together with bindings and message-protocol errors.
    /// </summary>
    public class TransportProtocolException : ClientException
    {
        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        public TransportProtocolException()
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        public TransportProtocolException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        /// <param name="innerException">Inner exception.</param>
        public TransportProtocolException(string message, Exception innerException)
            : base(message, innerException)
        {
        }        
    }
}
