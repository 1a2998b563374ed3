/*
 * Extends VimFault with a Key string and a Value typed as object. Value can therefore hold any
 * value, including boxed value types.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidKeyValue : VimFault
    {
        #region Instance Variables & Properties

        private string _key;

        public string Key
        {
            get { return _key;  }
            set { _key = value; }
        }

        /// <summary>
        /// Typed object rather than string, so callers must cast or inspect it. A boxed number, for
        /// example, comes back as object and needs an unboxing cast.
        /// </summary>
        private object _value;

        public object Value
        {
            get { return _value;  }
            set { _value = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten shared fault arguments to VimFault unchanged. Only key and value are
        /// stored here.
        /// </summary>
        public InvalidKeyValue(
            string errorId, 
            VimException.ErrorCategory errorCategory, 
            string message, 
            VimException.VimExceptionSeverity severity, 
            object targetObject, 
            Exception innerException, 
            string recommendedAction, 
            string connectionId, 
            VimException.MethodFault faultCause, 
            List<VimException.LocalizableMessage> faultMessage, 
            string key,
            object value)
            : base(
            errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, 
            faultCause, faultMessage)
        {
            // Stores the arguments by reference, so a mutable object passed as value is shared
            // with the caller rather than copied.
            _key = key;
            _value = value;
        }

        #endregion
    }
}
