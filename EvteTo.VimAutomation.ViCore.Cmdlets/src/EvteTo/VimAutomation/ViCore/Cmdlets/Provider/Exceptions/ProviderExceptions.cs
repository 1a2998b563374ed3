/*
 * Defines the exceptions that the inventory provider uses to report path and drive errors. Both
 * pass their arguments on to VimException and fix the severity as unrecoverable.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions
{

    /// <summary>
    /// Generic exception for errors while working with providers.
    /// </summary>
    public class PathException : VimException
    {
        /// <summary>
        /// Forwards every argument unchanged and adds VimExceptionSeverity.Unrecoverable as the
        /// severity.
        /// </summary>
        public PathException(string errorId, ErrorCategory errorCategory, string message, object targetObject, Exception innerException, string recommendedAction, string connectionId) :
            base(errorId, errorCategory, message, VimExceptionSeverity.Unrecoverable, targetObject, innerException, recommendedAction, connectionId)
        {

        }
    }

    /// <summary>
    /// Narrows PathException to drive errors; its constructor adds nothing and passes all arguments
    /// straight through.
    /// </summary>
    public class DriveException : PathException
    {
        public DriveException(string errorId, ErrorCategory errorCategory, string message, object targetObject, Exception innerException, string recommendedAction, string connectionId) :
            base(errorId, errorCategory, message, targetObject, innerException, recommendedAction, connectionId)
        {

        }
    }

}
