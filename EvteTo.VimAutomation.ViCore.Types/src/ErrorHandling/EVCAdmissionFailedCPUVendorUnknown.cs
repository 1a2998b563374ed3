/*
 * Represents the unknown-vendor admission case purely through its type. Unlike
 * EVCAdmissionFailedCPUVendor, it stores no vendor strings. Its constructor forwards all thirteen
 * arguments to EVCAdmissionFailed, so any vendor detail can reach a handler only through the
 * message, the fault cause or the nested fault list.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedCPUVendorUnknown : EVCAdmissionFailed
    {

        /// <summary>
        /// Each argument is passed through by position, so this parameter list has to track the
        /// base constructor's order exactly.
        /// </summary>
        public EVCAdmissionFailedCPUVendorUnknown(string errorId,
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
