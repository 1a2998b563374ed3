using System;

namespace evteto.vapi.provider.exception
{
    /// <summary>
    ///  Exception to indicate an error while marhsalling and un-marshalling an 
    ///  object to or from the VAPI runtime data model using VAPI bindings.
    /// </summary>
    public class BindingsException : ClientException
    {
        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        public BindingsException()
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        public BindingsException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs an instance of this exception.
        /// </summary>
        /// <param name="message">Message of this exception.</param>
        /// <param name="cause">Cause of this exception.</param>
        public BindingsException(string message, Exception cause)
            : base(message, cause)
        {
        }
    }
}
