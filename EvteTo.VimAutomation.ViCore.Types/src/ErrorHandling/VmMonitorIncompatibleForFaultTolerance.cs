/*
 * Error type derived directly from VimFault. Its only member is a constructor that forwards all
 * ten arguments, in order, to the base class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region VmMonitorIncompatibleForFaultTolerance
    
    public class VmMonitorIncompatibleForFaultTolerance : VimFault
    {
        /// <summary>
        /// Nothing is added here, so catching code can tell this error apart from other VimFault
        /// types only by its type.
        /// </summary>
        public VmMonitorIncompatibleForFaultTolerance(
            string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, Object targetObject, Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
                faultCause, faultMessage)
        {
        }
    }

    #endregion
}
