/*
 * Extends the InvalidDeviceSpec error with two version strings. The first twelve constructor
 * arguments go unchanged to InvalidDeviceSpec, and the last two are stored here as given, then
 * exposed through read/write properties.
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
    /// The two versions are extra data on top of the inherited property name and device index.
    /// </summary>
    public class DeviceUnsupportedForVmVersion : InvalidDeviceSpec
    {
        /// <summary>
        /// Holds whatever string the constructor received, null included. Nothing in this class
        /// parses it or compares it with _expectedVersion.
        /// </summary>
        private string _currentVersion;
        /// <summary>
        /// Independent of _currentVersion. The two are set side by side but never checked against
        /// each other.
        /// </summary>
        private string _expectedVersion;

        /// <summary>
        /// The base call runs first, so the inherited fields are already set when the version
        /// strings are assigned.
        /// </summary>
        public DeviceUnsupportedForVmVersion(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property, int deviceIndex, string currentVersion, string expectedVersion)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property, deviceIndex)
        {
            _currentVersion = currentVersion;
            _expectedVersion = expectedVersion;
        }
        
        /// <summary>
        /// A set after construction replaces the constructor value with no checks.
        /// </summary>
        public string CurrentVersion
        {
            get
            {
                return _currentVersion;
            }
            set
            {
                _currentVersion = value;
            }
        }
        
        /// <summary>
        /// Works the same way as CurrentVersion: a plain read and write of its own field.
        /// </summary>
        public string ExpectedVersion
        {
            get
            {
                return _expectedVersion;
            }
            set
            {
                _expectedVersion = value;
            }
        }
    }
}
