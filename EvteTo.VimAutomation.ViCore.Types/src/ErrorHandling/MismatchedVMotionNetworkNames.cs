/*
 * A MigrationFault naming two networks, a source and a destination. The ten shared arguments go to
 * the base class, and the two names are stored in private fields behind read-write properties.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MismatchedVMotionNetworkNames : MigrationFault
    {
        private string _sourceNetwork;
        private string _destNetwork;

        /// <summary>
        /// Both extra arguments are strings, source first. The constructor does not compare them,
        /// so equal names, or null for either one, are stored unchanged.
        /// </summary>
        public MismatchedVMotionNetworkNames(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string sourceNetwork, string destNetwork) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _sourceNetwork = sourceNetwork;
            _destNetwork = destNetwork;
        }

        public string SourceNetwork
        {
            get
            {
                return _sourceNetwork;
            }

            set
            {
                _sourceNetwork = value;
            }
        }

        /// <summary>
        /// Replacing DestNetwork after construction leaves SourceNetwork as it was.
        /// </summary>
        public string DestNetwork
        {
            get
            {
                return _destNetwork;
            }

            set
            {
                _destNetwork = value;
            }
        }
    }
}
