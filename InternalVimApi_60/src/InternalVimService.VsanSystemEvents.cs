/*
 * Declares, on a SOAP client class that derives from SoapHttpClientProtocol, one public event per
 * remote operation, each typed by its own completion handler delegate so subscribers can be told
 * of that operation's outcome. Declaring them adds only per-instance handler storage; an event
 * with no subscribers holds null.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Field-like event, so += and -= go through the language-supplied add and remove
        /// accessors, and each client instance keeps its own handler list.
        /// </summary>
        public event QuerySyncingVsanObjectsCompletedEventHandler QuerySyncingVsanObjectsCompleted;
        public event RunVsanPhysicalDiskDiagnosticsCompletedEventHandler RunVsanPhysicalDiskDiagnosticsCompleted;
        public event GetVsanObjExtAttrsCompletedEventHandler GetVsanObjExtAttrsCompleted;
        public event ReconfigurationSatisfiableCompletedEventHandler ReconfigurationSatisfiableCompleted;
        public event CanProvisionObjectsCompletedEventHandler CanProvisionObjectsCompleted;
        public event DeleteVsanObjectsCompletedEventHandler DeleteVsanObjectsCompleted;
        public event UpgradeVsanObjectsCompletedEventHandler UpgradeVsanObjectsCompleted;
        public event QueryVsanObjectUuidsByFilterCompletedEventHandler QueryVsanObjectUuidsByFilterCompleted;
        public event CanDecommissionCompletedEventHandler CanDecommissionCompleted;
        public event QueryDisksForVsanCompletedEventHandler QueryDisksForVsanCompleted;
        /// <summary>
        /// Names with the _Task suffix keep it in both the event and its handler type, so each
        /// event stays matched to one operation name.
        /// </summary>
        public event AddDisks_TaskCompletedEventHandler AddDisks_TaskCompleted;
        public event InitializeDisks_TaskCompletedEventHandler InitializeDisks_TaskCompleted;
        public event RemoveDisk_TaskCompletedEventHandler RemoveDisk_TaskCompleted;
        public event RemoveDiskMapping_TaskCompletedEventHandler RemoveDiskMapping_TaskCompleted;
        public event UnmountDiskMapping_TaskCompletedEventHandler UnmountDiskMapping_TaskCompleted;
        public event UpdateVsan_TaskCompletedEventHandler UpdateVsan_TaskCompleted;
        public event QueryHostStatusCompletedEventHandler QueryHostStatusCompleted;
        public event EvacuateVsanNode_TaskCompletedEventHandler EvacuateVsanNode_TaskCompleted;
        public event RecommissionVsanNode_TaskCompletedEventHandler RecommissionVsanNode_TaskCompleted;
        public event FetchVsanSharedSecretCompletedEventHandler FetchVsanSharedSecretCompleted;
        public event QueryLockRequirementsCompletedEventHandler QueryLockRequirementsCompleted;
        public event ExecuteCheckCompletedEventHandler ExecuteCheckCompleted;
        /// <summary>
        /// AcquireLock, ReleaseLock and ExtendLease each have a separate event, so a caller
        /// tracking a lock subscribes to each one it needs.
        /// </summary>
        public event AcquireLockCompletedEventHandler AcquireLockCompleted;
        public event ReleaseLockCompletedEventHandler ReleaseLockCompleted;
        public event ExtendLeaseCompletedEventHandler ExtendLeaseCompleted;
        /// <summary>
        /// Any new operation follows this same pattern of one event with its own matching handler
        /// delegate type.
        /// </summary>
        public event TaskReadyCompletedEventHandler TaskReadyCompleted;
    }
}
