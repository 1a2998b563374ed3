/*
 * Defines a VM-configuration fault that splits its two trailing strings: property goes to the
 * InvalidVmConfig base, while unsupportedGuestOS is kept in this class behind a read-write
 * property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnsupportedGuest : InvalidVmConfig
    {
        private string _unsupportedGuestOS;

        /// <summary>
        /// Both trailing parameters are strings, so swapping property and unsupportedGuestOS would
        /// compile but store each value in the wrong place.
        /// </summary>
        public UnsupportedGuest(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string property, string unsupportedGuestOS) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property)
        {
            _unsupportedGuestOS = unsupportedGuestOS;
        }

        public string UnsupportedGuestOS { get => _unsupportedGuestOS; set => _unsupportedGuestOS = value; }
    }
}
