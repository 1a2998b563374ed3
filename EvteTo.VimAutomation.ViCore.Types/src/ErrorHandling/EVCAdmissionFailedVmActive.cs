/*
 * Gives the VmActive admission case its own exception type and adds no fields. The constructor
 * sends all thirteen arguments to EVCAdmissionFailed, which keeps the nested faults and passes the
 * rest further up to NotSupportedHostInCluster.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedVmActive : EVCAdmissionFailed
    {

        /// <summary>
        /// Because the body is empty, a catch on this type yields only inherited properties such as
        /// Faults; no VM identifier is stored here.
        /// </summary>
        public EVCAdmissionFailedVmActive(string errorId,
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
