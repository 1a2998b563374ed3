/*
 * Extends OvfHardwareExport with a disk name. The device object and vmPath go to the base with the
 * shared arguments, and only the disk name is kept here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnableToExportDisk : OvfHardwareExport
    {
        /// <summary>
        /// Stored as given, and null or empty is accepted.
        /// </summary>
        private string _diskName;

        public OvfUnableToExportDisk(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, object deviceInternal, string vmPath, string diskName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, deviceInternal, vmPath)
        {
            _diskName = diskName;
        }

        /// <summary>
        /// Settable after construction, with no validation.
        /// </summary>
        public string DiskName { get => _diskName; set => _diskName = value; }
    }
}
