/*
 * Defines a customization fault that records one extra string, the guest OS value, alongside the
 * ten arguments passed to the CustomizationFault base. The value can be read or replaced through a
 * property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UncustomizableGuest : CustomizationFault
    {
        private string _uncustomizableGuestOS;

        /// <summary>
        /// Only the first ten arguments reach the base. uncustomizableGuestOS is kept solely in
        /// this class, and null or empty strings are stored without a check.
        /// </summary>
        public UncustomizableGuest(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string uncustomizableGuestOS) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _uncustomizableGuestOS = uncustomizableGuestOS;
        }

        public string UncustomizableGuestOS { get => _uncustomizableGuestOS; set => _uncustomizableGuestOS = value; }
    }
}
