/*
 * Declares a VimFault subtype with no members of its own. IscsiFaultInvalidVnic derives from it,
 * so catching this type also catches that one.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class IscsiFault : VimFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Passes all ten arguments to VimFault unchanged and adds no state.
        /// </summary>
        public IscsiFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
