using System;

namespace evteto.vapi.provider.exception
{
    /// <summary>
    ///  Exception indicating error while invoking a VAPI service API call.
    /// </summary>
    public class ClientException : Exception
    {
        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        public ClientException()
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        public ClientException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        /// <param name="innerException">Inner exception.</param>
        public ClientException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
