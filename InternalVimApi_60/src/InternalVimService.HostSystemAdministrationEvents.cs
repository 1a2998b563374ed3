/*
 * Declares public completion events on the SOAP client proxy, one per remote operation, each typed
 * by its own handler delegate so subscribers get that operation's result arguments. Because the
 * class is partial, these events join the rest of InternalVimService, and every part must agree on
 * the SoapHttpClientProtocol base or the build fails.
 */
namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// As a field-like event, each one stays null inside the class until a handler is attached,
        /// so code raising it must check for null first; attaching the same handler twice makes it
        /// run twice.
        /// </summary>
        public event ReconfigureHostForDAS_TaskCompletedEventHandler ReconfigureHostForDAS_TaskCompleted;

        public event RetrievePatchManagerCompletedEventHandler RetrievePatchManagerCompleted;

        public event UpdateFlagsCompletedEventHandler UpdateFlagsCompleted;

        public event SendWakeOnLanPacketCompletedEventHandler SendWakeOnLanPacketCompleted;

        public event DisableAdminCompletedEventHandler DisableAdminCompleted;

        public event EnableAdminCompletedEventHandler EnableAdminCompleted;

        public event EnterLockdownModeCompletedEventHandler EnterLockdownModeCompleted;

        public event ExitLockdownModeCompletedEventHandler ExitLockdownModeCompleted;

        public event UpdateManagementServerIpCompletedEventHandler UpdateManagementServerIpCompleted;

        public event AcquireCimServicesTicketCompletedEventHandler AcquireCimServicesTicketCompleted;

        public event UpdateIpmiCompletedEventHandler UpdateIpmiCompleted;

        public event UpdateSslThumbprintInfoCompletedEventHandler UpdateSslThumbprintInfoCompleted;

        public event RetrieveHardwareUptimeCompletedEventHandler RetrieveHardwareUptimeCompleted;

        public event RetrieveDynamicTypeManagerCompletedEventHandler RetrieveDynamicTypeManagerCompleted;

        public event RetrieveManagedMethodExecuterCompletedEventHandler RetrieveManagedMethodExecuterCompleted;

        public event QueryMemoryOverheadEx2CompletedEventHandler QueryMemoryOverheadEx2Completed;

        public event ApplyMockupFeatures_TaskCompletedEventHandler ApplyMockupFeatures_TaskCompleted;

        public event TestEvcMode_TaskCompletedEventHandler TestEvcMode_TaskCompleted;

        public event ApplyEvcMode_TaskCompletedEventHandler ApplyEvcMode_TaskCompleted;

        public event CheckCertificateTrustedCompletedEventHandler CheckCertificateTrustedCompleted;

        public event HttpNfcLeaseGetManifestCompletedEventHandler HttpNfcLeaseGetManifestCompleted;

        /// <summary>
        /// The doubled word comes from appending Completed to an operation name that already ends
        /// in Complete, the same pattern every event here follows; renaming it would break existing
        /// subscribers.
        /// </summary>
        public event HttpNfcLeaseCompleteCompletedEventHandler HttpNfcLeaseCompleteCompleted;

        public event HttpNfcLeaseAbortCompletedEventHandler HttpNfcLeaseAbortCompleted;

        public event HttpNfcLeaseProgressCompletedEventHandler HttpNfcLeaseProgressCompleted;

        public event AddLibraryCompletedEventHandler AddLibraryCompleted;

        /// <summary>
        /// When raised, the multicast delegate calls handlers in subscription order, and an
        /// exception from one handler stops the remaining ones.
        /// </summary>
        public event UpdateLibraryCompletedEventHandler UpdateLibraryCompleted;
    }
}
