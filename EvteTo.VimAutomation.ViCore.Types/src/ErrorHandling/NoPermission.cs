/*
 * Defines SecurityError, a RuntimeFault subtype, and NoPermission, which derives from it and adds
 * an object string and a privilege id. SecurityError has two constructors: the full ten-argument
 * one passes everything to RuntimeFault, and the eight-argument one chains to it with null for the
 * fault cause and the fault message list. NoPermission builds through the ten-argument base
 * constructor and keeps its two extra strings in its own fields.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class SecurityError : RuntimeFault
    {
        /// <summary>
        /// The eight-argument overload calls this constructor, so faultCause and faultMessage can
        /// reach RuntimeFault as null.
        /// </summary>
        public SecurityError(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }

        /// <summary>
        /// The standard eight-argument constructor that client-side errors use; no server fault
        /// lies behind them.
        /// </summary>
        public SecurityError(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
           : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null)
        {
        }
    }

    public class NoPermission : SecurityError
    {
        private string _objectInternal;
        private string _privilegeId;

        /// <summary>
        /// NoPermission has no eight-argument overload, so callers without a server fault must pass
        /// null for faultCause and faultMessage themselves. Both extra strings are stored without
        /// checks.
        /// </summary>
        public NoPermission(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string objectInternal,
            string privilegeId) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _objectInternal = objectInternal;
            _privilegeId = privilegeId;
        }

        public string ObjectInternal
        {
            get { return _objectInternal; }
            set { _objectInternal = value; }
        }

        public string PrivilegeId
        {
            get { return _privilegeId; }
            set { _privilegeId = value; }
        }
    }
}
