/*
 * Separates the host-software admission case from its sibling cases by type alone. The constructor
 * relays its thirteen arguments, including product name, version and nested faults, straight to
 * EVCAdmissionFailed and has an empty body, so this class owns no state of its own.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedHostSoftware : EVCAdmissionFailed
    {

        /// <summary>
        /// A handler catching this type does not also catch EVCAdmissionFailedHostSoftwareForMode,
        /// because that class derives from EVCAdmissionFailed directly rather than from this one.
        /// </summary>
        public EVCAdmissionFailedHostSoftware(string errorId,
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
