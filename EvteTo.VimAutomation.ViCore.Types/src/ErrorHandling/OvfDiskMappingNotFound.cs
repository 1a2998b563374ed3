/*
 * Records diskName and vmName strings together with a fault that is passed to OvfSystemFault. The
 * constructor stores both after the base call, and each one stays writable through its property.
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
    public class OvfDiskMappingNotFound : OvfSystemFault
    {
        /// <summary>
        /// Both strings are kept as given. No check relates the two values or rejects null or empty
        /// text.
        /// </summary>
        private String _diskName;
        private String _vmName;

        /// <summary>
        /// The two extra arguments follow the ten common ones. Swapping diskName and vmName would
        /// still compile, because both are strings, but each would then be stored in the wrong
        /// property.
        /// </summary>
        public OvfDiskMappingNotFound(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String diskName, String vmName) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            _diskName = diskName;
            _vmName = vmName;
        }

        public String DiskName
        {
            get { return (_diskName); }
            set { _diskName = value; }
        }

        public String VmName
        {
            get { return (_vmName); }
            set { _vmName = value; }
        }
    }
}
