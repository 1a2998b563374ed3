/*
 * Defines a VimFault that carries two lists, host strings and nested MethodFault errors, plus a
 * subclass that adds nothing to them. NoCompatibleHost forwards the ten common arguments to
 * VimFault and keeps both lists. NoCompatibleHostWithAccessToDevice passes all twelve arguments,
 * lists included, to NoCompatibleHost, so it stores the same data under a distinct type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoCompatibleHost : VimFault
    {
        private System.Collections.Generic.List<string> _host;
        private System.Collections.Generic.List<VimException.MethodFault> _error;

        /// <summary>
        /// The lists are kept by reference, so later changes the caller makes to either list show
        /// through Host and Error. Nothing checks that the two lists have matching lengths.
        /// </summary>
        public NoCompatibleHost(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            System.Collections.Generic.List<string> host, System.Collections.Generic.List<VimException.MethodFault> error) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _host = host;
            _error = error;
        }

        public System.Collections.Generic.List<string> Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public System.Collections.Generic.List<VimException.MethodFault> Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }

    /// <summary>
    /// Since this type derives from NoCompatibleHost, a handler for the base also catches it, so
    /// catch this type first to tell the two apart.
    /// </summary>
    public class NoCompatibleHostWithAccessToDevice : NoCompatibleHost
    {
        public NoCompatibleHostWithAccessToDevice(string errorId, VimException.ErrorCategory errorCategory,
            string message, VimException.VimExceptionSeverity severity, object targetObject,
            System.Exception innerException, string recommendedAction, string connectionId,
            VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            System.Collections.Generic.List<string> host, System.Collections.Generic.List<VimException.MethodFault> error) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage, host, error)
        {
        }
    }
}
