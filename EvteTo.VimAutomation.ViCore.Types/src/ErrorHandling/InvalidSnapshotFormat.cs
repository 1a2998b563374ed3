/*
 * Declares an InvalidFormat subtype with no members. Handlers that catch InvalidFormat also
 * receive this type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidSnapshotFormat : InvalidFormat
    {
        #region Constructors & Destructors

        /// <summary>
        /// Forwards all ten arguments unchanged to the InvalidFormat constructor.
        /// </summary>
        public InvalidSnapshotFormat(
            string errorId, VimException.ErrorCategory errorCategory, string message, 
            VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, 
            string recommendedAction, string connectionId, VimException.MethodFault faultCause, 
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
