/*
 * Declares an InsufficientResourcesFault subtype that adds no data of its own. Callers identify it
 * only by its type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidResourcePoolStructureFault : InsufficientResourcesFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Passes each argument to the InsufficientResourcesFault constructor unchanged and
        /// performs no checks.
        /// </summary>
        public InvalidResourcePoolStructureFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
