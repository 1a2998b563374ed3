/*
 * Carries an error about a device by storing a device object of any type and a path string beside
 * the details forwarded to OvfExport. OvfConnectedDevice derives from it, and the floppy and ISO
 * variants reach these properties through that class.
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
    public class OvfHardwareExport : OvfExport
    {
        /// <summary>
        /// Typed as Object, so any value or null is accepted and callers must cast it before use.
        /// The reference is kept and not copied.
        /// </summary>
        private Object _deviceInternal;
        private String _vmPath;

        public OvfHardwareExport(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, Object deviceInternal, String vmPath) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            _deviceInternal = deviceInternal;
            _vmPath = vmPath;
        }

        public Object DeviceInternal
        {
            get { return (_deviceInternal); }
            set { _deviceInternal = value; }
        }

        public String VmPath
        {
            get { return (_vmPath); }
            set { _vmPath = value; }
        }
    }
}
