/*
 * Extends VmFaultToleranceIssue with an InstanceUuid string. It passes the ten common fault
 * arguments to the base.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidOperationOnSecondaryVm : VmFaultToleranceIssue
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for InstanceUuid. Its format is never checked, so any string or null is
        /// accepted.
        /// </summary>
        private string _instanceUuid;

        public string InstanceUuid
        {
            get { return _instanceUuid;  }
            set { _instanceUuid = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten shared arguments to VmFaultToleranceIssue in order. It keeps only
        /// instanceUuid.
        /// </summary>
        public InvalidOperationOnSecondaryVm(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string instanceUuid)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Assigned after base construction, so InstanceUuid is null while the base constructor
            // runs.
            _instanceUuid = instanceUuid;
        }

        #endregion
    }
}
