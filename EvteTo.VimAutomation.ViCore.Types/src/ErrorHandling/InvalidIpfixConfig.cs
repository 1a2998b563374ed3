/*
 * Adds a Property string to DvsFault. The constructor fills it, and it stays readable and writable
 * afterwards without any checks.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidIpfixConfig : DvsFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the value exposed by Property. It starts as whatever the constructor received,
        /// which may be null, and the setter can overwrite it later.
        /// </summary>
        private string _property;

        public string Property
        {
            get { return _property;  }
            set { _property = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten common fault arguments to DvsFault unchanged. The eleventh argument,
        /// property, is the only one this class stores.
        /// </summary>
        public InvalidIpfixConfig(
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
            string property)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Assigned only after the base constructor returns, so the base cannot read Property
            // during its own construction.
            _property = property;
        }

        #endregion
    }
}
