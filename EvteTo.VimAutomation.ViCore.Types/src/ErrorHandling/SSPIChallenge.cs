/*
 * A VimFault that carries one token string, named as base64 text, next to the standard fault data
 * it forwards to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SSPIChallenge : VimFault
    {
        private string _base64Token;

        public SSPIChallenge(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string base64Token) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _base64Token = base64Token;
        }

        /// <summary>
        /// The token is returned exactly as stored. This class never decodes or validates it, so
        /// any encoding check falls to the code that reads it, and a null token stays null.
        /// </summary>
        public string Base64Token
        {
            get { return _base64Token; }
            set { _base64Token = value; }
        }

    }
}
