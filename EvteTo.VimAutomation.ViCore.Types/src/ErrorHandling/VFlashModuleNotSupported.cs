/*
 * Defines a VM-configuration fault that records four strings (VM name, module name, reason and
 * host name) next to the ten arguments passed to VmConfigFault. Each string is stored as given and
 * can be read or replaced through its own property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VFlashModuleNotSupported : VmConfigFault
    {
        private string _vmName;
        private string _moduleName;
        private string _reason;
        private string _hostName;

        /// <summary>
        /// The four trailing strings are kept only in this class; the base sees none of them. All
        /// four share the string type, so their order must match the field assignments below,
        /// because a mix-up would compile silently.
        /// </summary>
        public VFlashModuleNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vmName, string moduleName, string reason, string hostName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _vmName = vmName;
            _moduleName = moduleName;
            _reason = reason;
            _hostName = hostName;
        }

        public string VmName { get => _vmName; set => _vmName = value; }
        public string ModuleName { get => _moduleName; set => _moduleName = value; }
        /// <summary>
        /// Reason holds free text as supplied. Nothing here restricts it to a set of codes.
        /// </summary>
        public string Reason { get => _reason; set => _reason = value; }
        public string HostName { get => _hostName; set => _hostName = value; }
    }
}
