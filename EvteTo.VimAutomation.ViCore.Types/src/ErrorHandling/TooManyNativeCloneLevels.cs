/*
 * Declares a file fault with no fields of its own. The constructor takes the ten common arguments
 * plus a file string and passes all eleven to the FileFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class TooManyNativeCloneLevels : FileFault
    {
        /// <summary>
        /// The trailing file argument is not kept in this class; only the FileFault base receives
        /// it.
        /// </summary>
        public TooManyNativeCloneLevels(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string file) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
        {
        }
    }
}
