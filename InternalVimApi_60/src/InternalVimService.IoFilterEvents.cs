/*
 * Exposes events on a SOAP HTTP client proxy, one public event per remote operation name. Each
 * event has its own handler delegate type, so callers attach code for one operation alone.
 * Subscribers add handlers with += and remove them with -=.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// An event with no subscribers holds null, and removing a handler that was never added
        /// leaves the event unchanged.
        /// </summary>
        public event RemoveLibraryCompletedEventHandler RemoveLibraryCompleted;
        
        public event ImportLibraryMedia_TaskCompletedEventHandler ImportLibraryMedia_TaskCompleted;
        
        public event ExportMediaToLibrary_TaskCompletedEventHandler ExportMediaToLibrary_TaskCompleted;
        
        public event PublishMediaToLibrary_TaskCompletedEventHandler PublishMediaToLibrary_TaskCompleted;
        
        public event InternalQueryLatestVmStatsCompletedEventHandler InternalQueryLatestVmStatsCompleted;
        
        /// <summary>
        /// One event can hold several handlers; as a multicast delegate they run in the order they
        /// were added, and an exception thrown by one stops the handlers after it.
        /// </summary>
        public event InstallIoFilter_TaskCompletedEventHandler InstallIoFilter_TaskCompleted;
        
        public event UninstallIoFilter_TaskCompletedEventHandler UninstallIoFilter_TaskCompleted;
        
        public event UpgradeIoFilter_TaskCompletedEventHandler UpgradeIoFilter_TaskCompleted;
        
        public event QueryIoFilterIssuesCompletedEventHandler QueryIoFilterIssuesCompleted;
        
        public event QueryIoFilterInfoCompletedEventHandler QueryIoFilterInfoCompleted;
        
        public event ResolveInstallationErrorsOnHost_TaskCompletedEventHandler ResolveInstallationErrorsOnHost_TaskCompleted;
        
        public event ResolveInstallationErrorsOnCluster_TaskCompletedEventHandler ResolveInstallationErrorsOnCluster_TaskCompleted;
        
        public event QueryDisksUsingFilterCompletedEventHandler QueryDisksUsingFilterCompleted;
        
        public event UpdateIoFilterPolicyCompletedEventHandler UpdateIoFilterPolicyCompleted;
        
        /// <summary>
        /// Each event has its own delegate type, so one method can be attached to two of these
        /// events only if its signature fits both delegates.
        /// </summary>
        public event QueryIpPoolsCompletedEventHandler QueryIpPoolsCompleted;
        
        public event CreateIpPoolCompletedEventHandler CreateIpPoolCompleted;
        
        public event UpdateIpPoolCompletedEventHandler UpdateIpPoolCompleted;
        
        public event DestroyIpPoolCompletedEventHandler DestroyIpPoolCompleted;
        
        public event AllocateIpv4AddressCompletedEventHandler AllocateIpv4AddressCompleted;
        
        public event AllocateIpv6AddressCompletedEventHandler AllocateIpv6AddressCompleted;
        
        public event ReleaseIpAllocationCompletedEventHandler ReleaseIpAllocationCompleted;
        
        public event QueryIPAllocationsCompletedEventHandler QueryIPAllocationsCompleted;
        
        public event UpdateAssignedLicenseCompletedEventHandler UpdateAssignedLicenseCompleted;
        
        public event RemoveAssignedLicenseCompletedEventHandler RemoveAssignedLicenseCompleted;
        
        public event QueryAssignedLicensesCompletedEventHandler QueryAssignedLicensesCompleted;
        
        /// <summary>
        /// The object behind a subscribed handler stays reachable through this service instance
        /// until that handler is removed.
        /// </summary>
        public event IsFeatureAvailableCompletedEventHandler IsFeatureAvailableCompleted;
    }
}
