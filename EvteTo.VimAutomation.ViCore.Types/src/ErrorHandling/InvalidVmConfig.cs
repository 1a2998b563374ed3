/*
 * Base of the device-spec errors. It adds one property string to VmConfigFault. The ten common
 * error arguments go to VmConfigFault, and property is stored here, so InvalidDeviceSpec and its
 * children expose it through the Property accessor.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Each InvalidDeviceSpec error receives its Property value through this class.
    /// </summary>
    public class InvalidVmConfig : VmConfigFault
    {
        /// <summary>
        /// Stored as passed, null included. Nothing parses it.
        /// </summary>
        private string _property;

        /// <summary>
        /// Base construction runs before property is assigned.
        /// </summary>
        public InvalidVmConfig(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _property = property;
        }
        
        /// <summary>
        /// Direct read and write. A set replaces the constructor value with no check.
        /// </summary>
        public string Property
        {
            get
            {
                return _property;
            }
            set
            {
                _property = value;
            }
        }
    }
}
