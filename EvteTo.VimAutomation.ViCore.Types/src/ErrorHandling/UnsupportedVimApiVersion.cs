/*
 * Defines a fault derived directly from VimFault that records one version string, next to the ten
 * arguments passed to the base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnsupportedVimApiVersion : VimFault
    {
        private string _version;

        /// <summary>
        /// version is kept as raw text. It is never parsed or compared here, so any string,
        /// including null, is accepted.
        /// </summary>
        public UnsupportedVimApiVersion(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string version) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _version = version;
        }

        public string Version { get => _version; set => _version = value; }
    }
}
