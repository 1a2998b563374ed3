/*
 * Provides a second ExpiredFeatureLicense subtype with no fields of its own. Its constructor
 * relays the thirteen arguments unchanged, so Feature, Count and ExpirationDate on this type hold
 * exactly what the caller passed.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ExpiredEditionLicense : ExpiredFeatureLicense
    {

        /// <summary>
        /// This has the same parameter list as ExpiredAddonLicense, but the two are siblings.
        /// Catching one does not catch the other, while catching ExpiredFeatureLicense catches
        /// both.
        /// </summary>
        public ExpiredEditionLicense(string errorId,
                                     VimException.ErrorCategory errorCategory,
                                     string message,
                                     VimException.VimExceptionSeverity severity,
                                     object targetObject,
                                     Exception innerException,
                                     string recommendedAction,
                                     string connectionId,
                                     VimException.MethodFault faultCause,
                                     List<VimException.LocalizableMessage> faultMessage,
                                     string feature,
                                     int count,
                                     DateTime expirationDate) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, feature, count, expirationDate )
        {
        }
    }
}
