/*
 * Error type derived from VimFault that adds no state of its own. Every constructor argument is
 * passed unchanged, in the same order, to the base class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region VmMetadataManagerFault

    public class VmMetadataManagerFault : VimFault
    {
        /// <summary>
        /// The body is empty, so all the error details, including faultCause and faultMessage, are
        /// held by the base class.
        /// </summary>
        public VmMetadataManagerFault(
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
