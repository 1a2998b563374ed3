/*
 * Has the same shape as MemorySizeNotRecommended but is a separate type, so callers can tell the
 * two apart by type alone. The ten common arguments go to VirtualHardwareCompatibilityIssue. The
 * size, its minimum and its maximum are kept here in fields exposed through read-write properties.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MemorySizeNotSupported : VirtualHardwareCompatibilityIssue
    {
        private int _memorySizeMB;
        private int _minMemorySizeMB;
        private int _maxMemorySizeMB;

        /// <summary>
        /// Values are stored as given, in the order size, minimum, maximum. Swapping the last two
        /// arguments is not detected because no comparison is made.
        /// </summary>
        public MemorySizeNotSupported(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, int memorySizeMB, int minMemorySizeMB, int maxMemorySizeMB) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _memorySizeMB = memorySizeMB;
            _minMemorySizeMB = minMemorySizeMB;
            _maxMemorySizeMB = maxMemorySizeMB;
        }

        public int MemorySizeMB
        {
            get
            {
                return _memorySizeMB;
            }

            set
            {
                _memorySizeMB = value;
            }
        }

        public int MinMemorySizeMB
        {
            get
            {
                return _minMemorySizeMB;
            }

            // Setting the minimum later leaves the size and the maximum untouched, so any earlier
            // relation among the three is not kept.
            set
            {
                _minMemorySizeMB = value;
            }
        }

        public int MaxMemorySizeMB
        {
            get
            {
                return _maxMemorySizeMB;
            }

            set
            {
                _maxMemorySizeMB = value;
            }
        }
    }
}
