/*
 * VsanFault subclass that adds a device string. The ten common error arguments go to VsanFault,
 * and device is stored here and exposed through a read/write property.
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
    /// It keeps its own device field, like VsanDiskFault, but derives from VsanFault directly, so
    /// it is not a VsanDiskFault and handlers for that type will not catch it.
    /// </summary>
    public class DuplicateVsanNetworkInterface : VsanFault
    {
        /// <summary>
        /// Stored as received, possibly null.
        /// </summary>
        private string _device;

        /// <summary>
        /// device is assigned after the base constructor returns.
        /// </summary>
        public DuplicateVsanNetworkInterface(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _device = device;
        }
        
        /// <summary>
        /// Direct read and write, with no validation.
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
