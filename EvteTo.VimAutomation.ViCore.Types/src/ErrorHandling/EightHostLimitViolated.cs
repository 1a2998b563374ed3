/*
 * Gives this VM configuration fault its own type without adding data. The single constructor
 * passes its ten arguments, from errorId to faultMessage, straight to VmConfigFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EightHostLimitViolated : VmConfigFault
    {

        /// <summary>
        /// No host count or host list is stored, so any detail about the limit has to come from the
        /// message or the fault cause.
        /// </summary>
        public EightHostLimitViolated(string errorId,
                                      VimException.ErrorCategory errorCategory,
                                      string message,
                                      VimException.VimExceptionSeverity severity,
                                      object targetObject,
                                      Exception innerException,
                                      string recommendedAction,
                                      string connectionId,
                                      VimException.MethodFault faultCause,
                                      List<VimException.LocalizableMessage> faultMessage) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
        }
    }
}
