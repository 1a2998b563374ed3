/*
 * Adds to MigrationFault the name of an operation, as a string, and a MethodFault tied to it. The
 * ten common constructor arguments are forwarded first, and then the two extras are stored.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PoweredOnCloneNotSupported : MigrationFault
    {
        private string _unsupportedOp;
        /// <summary>
        /// This is distinct from the faultCause passed to MigrationFault, and the class never fills
        /// one from the other. Both may be set, so a handler that wants the nested fault should
        /// check UnsupportedOpError as well.
        /// </summary>
        private VimException.MethodFault _unsupportedOpError;
        public PoweredOnCloneNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string unsupportedOp, VimException.MethodFault unsupportedOpError) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _unsupportedOp = unsupportedOp;
            _unsupportedOpError = unsupportedOpError;
        }
        public string UnsupportedOp
        {
            get { return _unsupportedOp; }
            set { _unsupportedOp = value; }
        }
        public VimException.MethodFault UnsupportedOpError
        {
            get { return _unsupportedOpError; }
            set { _unsupportedOpError = value; }
        }
    }
}
