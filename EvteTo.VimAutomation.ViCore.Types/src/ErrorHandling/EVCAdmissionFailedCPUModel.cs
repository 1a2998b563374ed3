/*
 * Gives one admission-failure case its own exception type without adding any state. Its single
 * constructor hands all thirteen arguments to EVCAdmissionFailed untouched. Code that handles this
 * case tells it apart by type, for example in a catch clause, and reads every value from the base
 * classes.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedCPUModel : EVCAdmissionFailed
    {

        /// <summary>
        /// The parameter list mirrors EVCAdmissionFailed exactly, so any change to that
        /// constructor's signature has to be repeated here.
        /// </summary>
        public EVCAdmissionFailedCPUModel(string errorId,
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
