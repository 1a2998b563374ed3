/*
 * Server-side variant of the module exception that also carries the error the server reported, as
 * a PowerShell object. The constructor passes everything else to the base unchanged and keeps
 * serverError, which is then readable through ServerError.
 */
namespace EvteTo.VimAutomation.Cis.Core.Types.V1
{
    using System;
    using System.Management.Automation;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

    public class CisServerException : CisException
    {
        /// <summary>
        /// serverError is a required positional argument placed before the defaulted ones. It is
        /// stored as given, so passing null makes ServerError return null.
        /// </summary>
        public CisServerException(
            String errorId,
            ErrorCategory errorCategory,
            String message,
            PSObject serverError,
            VimExceptionSeverity severity = VimExceptionSeverity.Error,
            Object targetObject = null,
            Exception innerException = null,
            String recommendedAction = null,
            String connectionId = null)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
        {
            _serverError = serverError;
        }
        
        private readonly PSObject _serverError;

        public PSObject ServerError
        {
            get { return _serverError; }
        }
    }
}
