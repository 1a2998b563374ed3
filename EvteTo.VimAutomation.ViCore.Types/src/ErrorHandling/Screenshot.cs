/*
 * Declares two FileFault exceptions: one for a path that was expected to be a directory and is
 * not, and one for a path that was expected to be a file and is not. Neither class adds state.
 * Each passes the ten standard arguments plus the file path to FileFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The file is not a directory
    /// </summary>
    public class NotADirectory : FileFault
    {
        #region Constructors

        /// <summary>
        /// Forwards file as the eleventh base argument; NotADirectory stores nothing itself, so the
        /// path reaches only FileFault.
        /// </summary>
        public NotADirectory(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            string file) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
        {
        }

        #endregion
    }

    /// <summary>
    /// The file is not a file
    /// </summary>
    public class NotAFile : FileFault
    {
        #region Constructors

        /// <summary>
        /// Has the same shape as NotADirectory. Catching FileFault handles both types, while
        /// catching either type alone separates the two cases.
        /// </summary>
        public NotAFile(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            string file)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
        {
        }

        #endregion
    }
}
