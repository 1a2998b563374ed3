/*
 * Carries an error for a floppy device together with a file name, reusing OvfConnectedDevice for
 * the common error details, device object and path. The constructor forwards its first twelve
 * arguments to the base class and then stores filename. Callers can replace the file name later
 * through the Filename property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

using SdkErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkVimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using SdkLocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using SdkMethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfConnectedDeviceFloppy : OvfConnectedDevice
    {
        /// <summary>
        /// Declared here and not in OvfConnectedDevice, so it is a separate field from the
        /// same-named one on OvfConnectedDeviceIso; code that handles both kinds has to check the
        /// concrete type before it can read a file name.
        /// </summary>
        private String _filename;

        public OvfConnectedDeviceFloppy(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, Object deviceInternal, String vmPath, String filename) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, deviceInternal, vmPath)
        {
            // Assigned only after the base constructor has returned, so the field is still null
            // while base construction runs.
            _filename = filename;
        }

        public String Filename
        {
            get { return (_filename); }
            set { _filename = value; }
        }
    }
}
