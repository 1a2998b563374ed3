/*
 * Exception type for this module that adds no state or behaviour of its own. Every constructor
 * argument goes to the base exception unchanged, with severity defaulting to Error and the
 * optional arguments to null.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    using System;

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

    public class CisException : VimException
    {
        public CisException(
            String errorId,
            ErrorCategory errorCategory,
            String message,
            VimExceptionSeverity severity = VimExceptionSeverity.Error,
            Object targetObject = null,
            Exception innerException = null,
            String recommendedAction = null,
            String connectionId = null)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
        {; }
    }
}
