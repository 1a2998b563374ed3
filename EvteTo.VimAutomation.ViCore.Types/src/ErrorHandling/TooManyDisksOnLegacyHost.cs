/*
 * Defines a migration fault that carries two extra values, an integer disk count and a boolean
 * timeout flag, on top of the ten arguments common to every fault here. Both are stored as given
 * and can be read or replaced through properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class TooManyDisksOnLegacyHost : MigrationFault
    {
        private int _diskCount;
        private bool _timeoutDanger;

        /// <summary>
        /// The first ten arguments go to the MigrationFault constructor unchanged. diskCount is not
        /// range-checked, so zero or negative counts are kept as they are.
        /// </summary>
        public TooManyDisksOnLegacyHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int diskCount, bool timeoutDanger) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _diskCount = diskCount;
            _timeoutDanger = timeoutDanger;
        }

        public int DiskCount { get => _diskCount; set => _diskCount = value; }
        public bool TimeoutDanger { get => _timeoutDanger; set => _timeoutDanger = value; }
    }
}
