/*
 * Error type derived from VmConfigFault that adds one MethodFault to the standard error details.
 * Its constructor forwards the first ten arguments unchanged to the base class and stores the last
 * in a private field, which the Fault property exposes.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region VmConfigIncompatibleForFaultTolerance 
    public class VmConfigIncompatibleForFaultTolerance : VmConfigFault
    {
        private VimException.MethodFault _fault;

        /// <summary>
        /// The trailing fault argument is kept here and not passed to the base, so it is held
        /// separately from faultCause.
        /// </summary>
        public VmConfigIncompatibleForFaultTolerance(
            string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, Object targetObject, Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage, VimException.MethodFault fault)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
                    faultCause, faultMessage)
        {
            _fault = fault;
        }

        public VimException.MethodFault Fault
        {
            get { return this._fault; }
            // The setter accepts any value, including null, so Fault can be replaced after
            // construction.
            set { this._fault = value;}
        }
    }
    #endregion
}
