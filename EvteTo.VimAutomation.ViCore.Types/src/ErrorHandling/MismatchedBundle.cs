/*
 * A VimFault that pairs a bundle with a host. The ten shared arguments go to the base, and two
 * identifier strings plus two build numbers are kept in private fields behind read-write
 * properties. The fault only holds these values and never compares them, so a bundle build of 100
 * and a host build of 100 would be stored with no sign that they match.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MismatchedBundle : VimFault
    {
        private string _bundleUuid;
        private string _hostUuid;
        private int _bundleBuildNumber;
        private int _hostBuildNumber;

        /// <summary>
        /// The four extra arguments come as two strings followed by two ints, with bundle first in
        /// each pair. Since each pair shares a type, mixing up the bundle and host values compiles
        /// and goes unnoticed.
        /// </summary>
        public MismatchedBundle(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string bundleUuid, string hostUuid, int bundleBuildNumber, int hostBuildNumber) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _bundleUuid = bundleUuid;
            _hostUuid = hostUuid;
            _bundleBuildNumber = bundleBuildNumber;
            _hostBuildNumber = hostBuildNumber;
        }

        public string BundleUuid
        {
            get
            {
                return _bundleUuid;
            }

            set
            {
                _bundleUuid = value;
            }
        }

        public string HostUuid
        {
            get
            {
                return _hostUuid;
            }

            set
            {
                _hostUuid = value;
            }
        }

        public int BundleBuildNumber
        {
            get
            {
                return _bundleBuildNumber;
            }

            set
            {
                _bundleBuildNumber = value;
            }
        }

        public int HostBuildNumber
        {
            get
            {
                return _hostBuildNumber;
            }

            set
            {
                _hostBuildNumber = value;
            }
        }
    }
}
