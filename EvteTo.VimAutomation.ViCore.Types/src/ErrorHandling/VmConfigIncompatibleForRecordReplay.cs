/*
 * Error type derived from VmConfigFault that holds one extra MethodFault next to the standard
 * error details. The first ten constructor arguments go straight to the base class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region VmConfigIncompatibleForRecordReplay
    public class VmConfigIncompatibleForRecordReplay : VmConfigFault
    {
        private VimException.MethodFault _fault;

        public VmConfigIncompatibleForRecordReplay(
            string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, Object targetObject, Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage, VimException.MethodFault fault)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
                    faultCause, faultMessage)
        {
            // Only this field receives the last argument, so faultCause and fault are stored
            // independently and neither is checked here.
            _fault = fault;
        }

        public VimException.MethodFault Fault
        {
            get { return this._fault; }
            // Because the setter is public, the stored fault can be swapped after the exception is
            // created.
            set { this._fault = value; }
        }
    }
    #endregion
}
