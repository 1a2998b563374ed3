/*
 * Base of the disk-level errors. It adds a device string to VsanFault. The ten common error
 * arguments go to VsanFault, and device is stored here, so DiskHasPartitions, DiskTooSmall and
 * their siblings all expose it through Device.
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
    /// Its children add no fields. They forward device here, and this class is where it is kept.
    /// </summary>
    public class VsanDiskFault : VsanFault
    {
        /// <summary>
        /// Stored as passed, possibly null. It is not validated.
        /// </summary>
        private string _device;

        /// <summary>
        /// VsanFault is built first, then device is assigned.
        /// </summary>
        public VsanDiskFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _device = device;
        }
        
        /// <summary>
        /// Direct read and write. A set overwrites the value with no check.
        /// </summary>
        public string Device
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
            }
        }
    }
}
