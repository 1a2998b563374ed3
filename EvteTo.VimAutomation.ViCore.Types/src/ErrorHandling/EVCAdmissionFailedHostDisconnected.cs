/*
 * Labels the host-disconnected admission case as its own exception type while adding no fields or
 * properties. The constructor hands everything it receives, from errorId through the nested fault
 * list, to EVCAdmissionFailed. A handler therefore reads the same properties it would read on the
 * base type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedHostDisconnected : EVCAdmissionFailed
    {

        /// <summary>
        /// Nothing is validated or transformed on the way through, so null arguments reach the base
        /// constructors as null.
        /// </summary>
        public EVCAdmissionFailedHostDisconnected(string errorId,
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
