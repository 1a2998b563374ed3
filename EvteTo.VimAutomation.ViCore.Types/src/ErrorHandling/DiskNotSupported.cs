/*
 * VirtualHardwareCompatibilityIssue subclass that adds one int, disk. The ten common error
 * arguments go to the base, and disk is stored here and exposed through a read/write property.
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
    /// The only extra data is the int disk. The class gives it no wider meaning.
    /// </summary>
    public class DiskNotSupported : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// An int, so it cannot be null. It holds the constructor value, and nothing bounds its
        /// range.
        /// </summary>
        private int _disk;

        /// <summary>
        /// Base construction runs before disk is assigned.
        /// </summary>
        public DiskNotSupported(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, int disk)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _disk = disk;
        }
        
        /// <summary>
        /// Direct read and write. A set replaces the value without any range check.
        /// </summary>
        public int Disk
        {
            get
            {
                return _disk;
            }
            set
            {
                _disk = value;
            }
        }
    }
}
