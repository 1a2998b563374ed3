/*
 * Turns any exception into a PIException, so callers only ever throw one error type.
 */
using System;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal static class ExceptionUtil
    {
        #region Internal Methods

        internal static PIException ConvertException(Exception exception, string errorId, string connectionId)
        {
            PIException piException = null;

            // An exception that is already a PIException is returned as it is, so it keeps its own
            // error id and connection id rather than the ones passed in.
            if (exception is PIException)
            {
                piException = (PIException)exception;
            }
            else
            {
                // Any other exception is wrapped with category Other and severity Error. The
                // wrapper keeps the original message and holds the original exception as its inner
                // cause; connectionId may be null, as the connect path passes it.
                piException = new PIException(
                    errorId,
                    VimException.ErrorCategory.Other,
                    exception.Message,
                    VimException.VimExceptionSeverity.Error,
                    null,
                    exception,
                    null,
                    connectionId);
            }

            return piException;
        }

        #endregion
    }
}
