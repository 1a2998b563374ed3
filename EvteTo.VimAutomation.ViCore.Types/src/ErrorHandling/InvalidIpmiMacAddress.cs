/*
 * Extends VimFault with two MAC address strings. One is the address a user supplied and the other
 * is the address that was observed, so a handler can compare them.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidIpmiMacAddress : VimFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the address supplied by the user. It is set from the constructor and can be
        /// replaced later through the public setter.
        /// </summary>
        private string _userProvidedMacAddress;

        public string UserProvidedMacAddress
        {
            get { return _userProvidedMacAddress;  }
            set { _userProvidedMacAddress = value; }
        }

        /// <summary>
        /// Holds the observed address. It is kept separate from the user-supplied one so the two
        /// values can be shown together.
        /// </summary>
        private string _observedMacAddress;

        public string ObservedMacAddress
        {
            get { return _observedMacAddress;  }
            set { _observedMacAddress = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Passes the ten common fault arguments to VimFault. It then stores the two address
        /// strings in the same order they are declared.
        /// </summary>
        public InvalidIpmiMacAddress(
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
            string userProvidedMacAddress, 
            string observedMacAddress)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Both assignments copy the arguments as given, with no format check, so empty or null
            // strings are stored as they are.
            _userProvidedMacAddress = userProvidedMacAddress;
            _observedMacAddress = observedMacAddress;
        }

        #endregion
    }
}
