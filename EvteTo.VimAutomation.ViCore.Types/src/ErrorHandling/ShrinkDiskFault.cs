/*
 * A VimFault that carries a nullable integer disk id, stored next to the standard fault data
 * forwarded to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ShrinkDiskFault : VimFault {
        private int? _diskId;

        /// <summary>
        /// diskId is int?, so a null argument is stored as null rather than zero. Readers should
        /// check HasValue before using the number, and the DiskId setter can change it later.
        /// </summary>
        public ShrinkDiskFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? diskId) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _diskId = diskId;
        }

        public int? DiskId
        {
            get { return _diskId; }
            set { _diskId = value; }
        }

    }
}
