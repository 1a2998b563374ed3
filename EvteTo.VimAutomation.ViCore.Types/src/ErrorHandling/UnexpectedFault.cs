/*
 * Defines a runtime fault that wraps another fault. It keeps a fault name string and a second
 * MethodFault object next to the ten arguments passed to the RuntimeFault base, and both are
 * exposed through read-write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnexpectedFault : RuntimeFault
    {
        private string _faultName;
        private VimException.MethodFault _fault;

        /// <summary>
        /// fault is stored here, separately from faultCause, which goes to the base. The code does
        /// not link the two, so they may be the same object, different objects or null.
        /// </summary>
        public UnexpectedFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string faultName, VimException.MethodFault fault) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _faultName = faultName;
            _fault = fault;
        }

        public string FaultName { get => _faultName; set => _faultName = value; }
        public VimException.MethodFault Fault { get => _fault; set => _fault = value; }
    }
}
