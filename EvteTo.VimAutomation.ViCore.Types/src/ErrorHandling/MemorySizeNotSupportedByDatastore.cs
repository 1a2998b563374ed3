/*
 * Records a memory size together with a datastore's maximum. The ten shared arguments flow to
 * VirtualHardwareCompatibilityIssue, while a datastore string, the size and a maximum are held
 * here. Unlike the other two memory-size issues in this group, it keeps no minimum, only the upper
 * bound.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MemorySizeNotSupportedByDatastore : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// Held as a plain string; the constructor and the setter accept null or an empty string
        /// without complaint.
        /// </summary>
        private string _datastore;
        private int _memorySizeMB;
        private int _maxMemorySizeMB;

        public MemorySizeNotSupportedByDatastore(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string datastore, int memorySizeMB, int maxMemorySizeMB) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _datastore = datastore;
            _memorySizeMB = memorySizeMB;
            _maxMemorySizeMB = maxMemorySizeMB;
        }

        public string Datastore
        {
            get
            {
                return _datastore;
            }

            set
            {
                _datastore = value;
            }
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

        /// <summary>
        /// No comparison with MemorySizeNotSupportedByDatastore.MemorySizeMB is made on set. A size
        /// of 8192 with a maximum of 4096, or the reverse, is stored unchanged.
        /// </summary>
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
