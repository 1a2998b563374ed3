/*
 * Sits between NotSupportedHost and EVCAdmissionFailed and adds no state of its own. The
 * constructor forwards twelve arguments to NotSupportedHost: the ten common error fields plus
 * productName and productVersion. Each EVCAdmissionFailed class reaches that base through this
 * constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class NotSupportedHostInCluster : NotSupportedHost
    {
        /// <summary>
        /// Catching this type also catches EVCAdmissionFailed and the classes derived from it,
        /// since they all inherit through EVCAdmissionFailed.
        /// </summary>
        public NotSupportedHostInCluster(string errorId,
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
                                         string productVersion) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion )
        {
        }
    }
}
