/*
 * Declares a task-in-progress fault with no fields of its own. The constructor takes the ten
 * common arguments plus a task string and passes all eleven to TaskInProgress.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VAppTaskInProgress : TaskInProgress
    {
        /// <summary>
        /// task is not kept in this class; only the TaskInProgress base receives it.
        /// </summary>
        public VAppTaskInProgress(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string task) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, task)
        {
        }
    }
}
