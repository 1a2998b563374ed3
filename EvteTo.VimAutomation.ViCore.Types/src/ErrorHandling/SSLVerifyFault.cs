/*
 * A HostConnectFault that carries a selfSigned flag and a thumbprint string, stored next to the
 * standard fault data the constructor forwards to HostConnectFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SSLVerifyFault : HostConnectFault
    {
        private bool _selfSigned;
        private string _thumbprint;

        /// <summary>
        /// selfSigned is a plain bool, so it has no unset state and simply holds whatever the
        /// caller passed. thumbprint is stored unchanged and may be null; nothing checks its
        /// format. Both can be overwritten through the public setters.
        /// </summary>
        public SSLVerifyFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, bool selfSigned, string thumbprint) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _selfSigned = selfSigned;
            _thumbprint = thumbprint;
        }

        public bool SelfSigned
        {
            get { return _selfSigned; }
            set { _selfSigned = value; }
        }

        public string Thumbprint
        {
            get { return _thumbprint; }
            set { _thumbprint = value; }
        }

    }
}
