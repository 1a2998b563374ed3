/*
 * Declares completion events on a partial SOAP client class, one field-like event per remote
 * operation, grouped by host area: firewall, firmware configuration, graphics, health status,
 * access control and lockdown, image acceptance, and NIC binding. A handler only receives
 * notifications raised after it was attached, so subscribe before starting the matching
 * asynchronous call.
 */
namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each field-like event starts out null until a handler is added; adding a second handler
        /// with += makes both run, in the order they were attached.
        /// </summary>
        public event UpdateRulesetCompletedEventHandler UpdateRulesetCompleted;
        
        public event RefreshFirewallCompletedEventHandler RefreshFirewallCompleted;
        
        public event ResetFirmwareToFactoryDefaultsCompletedEventHandler ResetFirmwareToFactoryDefaultsCompleted;
        
        public event BackupFirmwareConfigurationCompletedEventHandler BackupFirmwareConfigurationCompleted;
        
        public event QueryFirmwareConfigUploadURLCompletedEventHandler QueryFirmwareConfigUploadURLCompleted;
        
        public event RestoreFirmwareConfigurationCompletedEventHandler RestoreFirmwareConfigurationCompleted;
        
        public event SyncFirmwareConfigurationCompletedEventHandler SyncFirmwareConfigurationCompleted;

        public event RefreshGraphicsManagerCompletedEventHandler RefreshGraphicsManagerCompleted;
        
        public event IsSharedGraphicsActiveCompletedEventHandler IsSharedGraphicsActiveCompleted;

        public event RefreshHealthStatusSystemCompletedEventHandler RefreshHealthStatusSystemCompleted;
        
        public event ResetSystemHealthInfoCompletedEventHandler ResetSystemHealthInfoCompleted;
        
        /// <summary>
        /// Each event has its own delegate type, so the compiler checks a handler's signature
        /// against that specific type.
        /// </summary>
        public event RetrieveHostAccessControlEntriesCompletedEventHandler RetrieveHostAccessControlEntriesCompleted;
        
        public event ChangeAccessModeCompletedEventHandler ChangeAccessModeCompleted;
        
        public event QuerySystemUsersCompletedEventHandler QuerySystemUsersCompleted;
        
        public event UpdateSystemUsersCompletedEventHandler UpdateSystemUsersCompleted;
        
        public event QueryLockdownExceptionsCompletedEventHandler QueryLockdownExceptionsCompleted;
        
        public event UpdateLockdownExceptionsCompletedEventHandler UpdateLockdownExceptionsCompleted;
        
        public event ChangeLockdownModeCompletedEventHandler ChangeLockdownModeCompleted;
        
        public event HostImageConfigGetAcceptanceCompletedEventHandler HostImageConfigGetAcceptanceCompleted;
        
        public event HostImageConfigGetProfileCompletedEventHandler HostImageConfigGetProfileCompleted;
        
        public event UpdateHostImageAcceptanceLevelCompletedEventHandler UpdateHostImageAcceptanceLevelCompleted;
        
        public event QueryVnicStatusCompletedEventHandler QueryVnicStatusCompleted;
        
        public event QueryPnicStatusCompletedEventHandler QueryPnicStatusCompleted;
        
        public event QueryBoundVnicsCompletedEventHandler QueryBoundVnicsCompleted;
        
        public event QueryCandidateNicsCompletedEventHandler QueryCandidateNicsCompleted;
        
        /// <summary>
        /// Removing a handler with -= that was never added leaves the event unchanged rather than
        /// throwing.
        /// </summary>
        public event BindVnicCompletedEventHandler BindVnicCompleted;
    }
}
