/*
 * Declares a VAppPropertyFault subtype with no additional members. All five property strings are
 * held by the base class.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidNetworkInType : VAppPropertyFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Forwards all fifteen arguments unchanged, so the id, category, label, type and value
        /// strings end up in VAppPropertyFault's fields.
        /// </summary>
        public InvalidNetworkInType(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string id, string category, string label, string type, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, id, category, label, type, value)
        {
        }

        #endregion
    }
}
