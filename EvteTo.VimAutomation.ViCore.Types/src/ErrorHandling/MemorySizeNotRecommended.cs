/*
 * Describes a memory-size compatibility issue as an exception type. The constructor hands the ten
 * shared error arguments unchanged to VirtualHardwareCompatibilityIssue. It then stores a memory
 * size and a lower and an upper bound in private fields, which three public properties read and
 * overwrite. No check ties the three numbers together, so a caller passing size 2048, minimum 4096
 * and maximum 1024 gets exactly those values back.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MemorySizeNotRecommended : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// All three integers are kept in megabytes, as their names say. Being plain ints, each may
        /// be zero or negative if the caller supplies it.
        /// </summary>
        private int _memorySizeMB;
        private int _minMemorySizeMB;
        private int _maxMemorySizeMB;

        public MemorySizeNotRecommended(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, int memorySizeMB, int minMemorySizeMB, int maxMemorySizeMB) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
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
