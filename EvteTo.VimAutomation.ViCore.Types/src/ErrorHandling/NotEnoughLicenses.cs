/*
 * Provides a RuntimeFault subtype for license shortfalls with no extra data. Its constructor
 * passes its ten arguments straight to RuntimeFault. ExpiredFeatureLicense and FailToEnableSPBM
 * derive from it, so catching this type also catches them.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class NotEnoughLicenses : RuntimeFault
    {

        /// <summary>
        /// Because the body is empty, any license detail lives only in subclasses or the message.
        /// </summary>
        public NotEnoughLicenses(string errorId,
                                 VimException.ErrorCategory errorCategory,
                                 string message,
                                 VimException.VimExceptionSeverity severity,
                                 object targetObject,
                                 Exception innerException,
                                 string recommendedAction,
                                 string connectionId,
                                 VimException.MethodFault faultCause,
                                 List<VimException.LocalizableMessage> faultMessage) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
        }
    }
}
