using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// This is the base for the policy faults that name the policies involved.
    /// PolicyDisallowsOperation extends it.
    /// </summary>
    public class PolicyViolatedDetail : VimFault
    {
        /// <summary>
        /// A list, because one fault may cite several policies. The list is held by reference and
        /// may be null.
        /// </summary>
        private List<string> _policyUrn;
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public PolicyViolatedDetail(string errorId, VimException.ErrorCategory errorCategory,
           string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
           string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<string> policyUrn)
           : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _policyUrn = policyUrn;
        }

        #endregion

        #region Properties

        public List<string> PolicyUrn { get { return _policyUrn; } set { _policyUrn = value; } }

        #endregion
    }

    /* PolicyDisallowsOperation
     * This extensible fault is thrown when a host policy disallows an operation.
     */
    public class PolicyDisallowsOperation : PolicyViolatedDetail
    {
        /// <summary>
        /// The operation name is kept as free text and is not checked against any list.
        /// </summary>
        private string _notSupportedOperation;

        /// <summary>
        /// Constructor
        /// </summary>
        public PolicyDisallowsOperation(string errorId, VimException.ErrorCategory errorCategory,
           string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
           string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<string> policyUrn, string notSupportedOperation)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn)
        {
            _notSupportedOperation = notSupportedOperation;
        }

        /// <summary>
        /// Get/Set the operation that is not supported
        /// </summary>
        public string NotSupportedOperation { get { return _notSupportedOperation; } set { _notSupportedOperation = value; } }
    }
    /*
     * The specified URN identifier has an incorrect prefix.
     */
    public class PolicyUrnInvalid : VimFault
    {
        /// <summary>
        /// This derives from VimFault, not PolicyViolatedDetail, so it carries the single rejected
        /// URN rather than a list.
        /// </summary>
        private string _urn;

        /// <summary>
        /// Constructor
        /// </summary>
        public PolicyUrnInvalid(string errorId, VimException.ErrorCategory errorCategory,
           string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
           string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string urn)
           : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _urn = urn;
        }

        public string Urn { get { return _urn; } set { _urn = value; } }
    }

    /*
     * This fault is reported when an operation is disallowed by policy. The concrete reason
     * is described in the reasons property. In the event more than one reason is used more than
     * one such fault is instantiated and reported.
     */
    public class PolicyViolated : RuntimeFault
    {
        /// <summary>
        /// Each entry is a separate MethodFault giving one concrete reason. The list may be null or
        /// empty, and its entries are not checked.
        /// </summary>
        private List<MethodFault> _reasons;

        /// <summary>
        /// Constructor
        /// </summary>
        public PolicyViolated(string errorId, VimException.ErrorCategory errorCategory,
           string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
           string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<MethodFault> reasons)
           : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reasons = reasons;
        }

        public List<MethodFault> Reasons { get { return _reasons; } set { _reasons = value; } }
    }
}
