/*
 * Marks the host-software admission case for a mode as a distinct exception type. Unlike the
 * CPU-feature and CPU-model mode classes, it records no current mode key. The constructor passes
 * all thirteen arguments to EVCAdmissionFailed and stores nothing, so the mode is not available as
 * a property here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedHostSoftwareForMode : EVCAdmissionFailed
    {

        /// <summary>
        /// The signature matches EVCAdmissionFailed one for one. Code that builds one of the
        /// state-free admission-failure types can therefore build this one with the same argument
        /// list.
        /// </summary>
        public EVCAdmissionFailedHostSoftwareForMode(string errorId,
                                                     VimException.ErrorCategory errorCategory,
                                                     string message,
                                                     VimException.VimExceptionSeverity severity,
                                                     object targetObject,
                                                     Exception innerException,
                                                     string recommendedAction,
                                                     string connectionId,
                                                     VimException.MethodFault faultCause,
                                                     List<VimException.LocalizableMessage> faultMessage,
                                                     string productName,
                                                     string productVersion,
                                                     List<VimException.MethodFault> faults) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion, faults )
        {
        }
    }
}
