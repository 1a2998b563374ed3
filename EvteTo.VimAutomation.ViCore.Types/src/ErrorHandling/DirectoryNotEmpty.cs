/*
 * Error type that adds nothing to FileFault. Its constructor passes the ten common error arguments
 * and the file string straight to FileFault.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// A handler can recognize this case only by its runtime type. The file value is reached
    /// through whatever FileFault exposes.
    /// </summary>
    public class DirectoryNotEmpty : FileFault
    {
        /// <summary>
        /// file is the last argument here and is forwarded unchanged as the last argument of the
        /// base constructor.
        /// </summary>
        public DirectoryNotEmpty(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string file)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
        {
        }
    }
}
