/*
 * Narrows ExpiredFeatureLicense to a separate type without adding state. The constructor forwards
 * all thirteen arguments, so the feature, count and expiration date end up in the fields
 * ExpiredFeatureLicense sets. The ten common error fields continue up to NotEnoughLicenses.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ExpiredAddonLicense : ExpiredFeatureLicense
    {

        /// <summary>
        /// Because this type derives from ExpiredFeatureLicense, a catch on ExpiredFeatureLicense
        /// also catches it.
        /// </summary>
        public ExpiredAddonLicense(string errorId,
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
