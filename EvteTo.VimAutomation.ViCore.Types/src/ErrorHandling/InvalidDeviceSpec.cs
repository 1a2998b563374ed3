/*
 * Middle layer of the device-spec errors. It adds an int device index to InvalidVmConfig. Its
 * constructor passes the ten common error arguments and property to InvalidVmConfig, then stores
 * deviceIndex, and subclasses such as DeviceNotFound reach it with the same twelve arguments.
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
    /// Subclasses in this family add no data, except DeviceUnsupportedForVmVersion, which adds two
    /// version strings. DeviceIndex is the shared field.
    /// </summary>
    public class InvalidDeviceSpec : InvalidVmConfig
    {
        /// <summary>
        /// An int, so never null. It holds the constructor value unchecked, and negative values are
        /// kept.
        /// </summary>
        private int _deviceIndex;

        /// <summary>
        /// property goes up to InvalidVmConfig, and only deviceIndex is kept at this level.
        /// </summary>
        public InvalidDeviceSpec(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property, int deviceIndex)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property)
        {
            _deviceIndex = deviceIndex;
        }
        
        /// <summary>
        /// Direct read and write, with no range check on set.
        /// </summary>
        public int DeviceIndex
        {
            get
            {
                return _deviceIndex;
            }
            set
            {
                _deviceIndex = value;
            }
        }
    }
}
