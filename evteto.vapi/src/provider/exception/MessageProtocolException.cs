using System;

namespace evteto.vapi.provider.exception
{
    /// <summary>
    ///  Exception indicating error while making message protocol calls to VAPI services
    ///  from VAPI service clients.
    /// </summary>
    public class MessageProtocolException : ClientException
    {
        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        public MessageProtocolException()
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        public MessageProtocolException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        /// <param name="innerException">Inner exception.</param>
        public MessageProtocolException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
