/*
 * Carries an error for an ISO device together with a file name, on top of the common details,
 * device object and path kept by OvfConnectedDevice. The twelve leading constructor arguments go
 * to the base class, and filename is stored here for the read-write Filename property.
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
    public class OvfConnectedDeviceIso : OvfConnectedDevice
    {
        /// <summary>
        /// Independent of OvfConnectedDeviceFloppy's field of the same name, since neither is
        /// declared in their shared base. Any string is accepted, including null or empty, and no
        /// check ties it to vmPath.
        /// </summary>
        private String _filename;

        public OvfConnectedDeviceIso(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, Object deviceInternal, String vmPath, String filename) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, deviceInternal, vmPath)
        {
            _filename = filename;
        }

        public String Filename
        {
            get { return (_filename); }
            set { _filename = value; }
        }
    }
}
