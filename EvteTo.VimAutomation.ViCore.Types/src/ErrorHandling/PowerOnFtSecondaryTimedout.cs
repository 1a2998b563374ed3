/*
 * Derives from Timedout, whose constructor only forwards the ten common arguments on to VimFault.
 * This class adds Vm, VmName and an int Timeout.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PowerOnFtSecondaryTimedout : Timedout
    {
        private string _vm;
        private string _vmName;
        /// <summary>
        /// A plain int with no unit attached in this code; zero and negative values are accepted,
        /// because neither the constructor nor the setter checks the range.
        /// </summary>
        private int _timeout;
        /// <summary>
        /// Timedout adds no fields, so once its constructor returns, only the three assignments
        /// below make this object differ from a bare Timedout.
        /// </summary>
        public PowerOnFtSecondaryTimedout(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vm, string vmName, int timeout) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _vm = vm;
            _vmName = vmName;
            _timeout = timeout;
        }
        public string Vm
        {
            get { return _vm; }
            set { _vm = value; }
        }
        public string VmName
        {
            get { return _vmName; }
            set { _vmName = value; }
        }
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }
    }
}
