/*
 * Defines a fault derived directly from VimFault that records a module name and three version
 * strings: the version the VM requests, the host's minimum supported version and the host's own
 * module version. All four are stored as given.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VFlashModuleVersionIncompatible : VimFault
    {
        private string _moduleName;
        private string _vmRequestModuleVersion;
        private string _hostMinSupportedVerson;
        private string _hostModuleVersion;

        /// <summary>
        /// The version values are kept as strings and are never parsed or compared here. A check
        /// such as whether the requested version falls below the host minimum must be done by
        /// whoever reads the properties.
        /// </summary>
        public VFlashModuleVersionIncompatible(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string moduleName, string vmRequestModuleVersion, string hostMinSupportedVerson, string hostModuleVersion) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _moduleName = moduleName;
            _vmRequestModuleVersion = vmRequestModuleVersion;
            // The parameter, field and property all use the spelling HostMinSupportedVerson.
            // Renaming one of them would change the public property name seen by callers.
            _hostMinSupportedVerson = hostMinSupportedVerson;
            _hostModuleVersion = hostModuleVersion;
        }

        public string ModuleName { get => _moduleName; set => _moduleName = value; }
        public string VmRequestModuleVersion { get => _vmRequestModuleVersion; set => _vmRequestModuleVersion = value; }
        public string HostMinSupportedVerson { get => _hostMinSupportedVerson; set => _hostMinSupportedVerson = value; }
        public string HostModuleVersion { get => _hostModuleVersion; set => _hostModuleVersion = value; }
    }
}
