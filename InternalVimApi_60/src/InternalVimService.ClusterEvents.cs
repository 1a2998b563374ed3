/*
 * Declares completion events for asynchronous calls on the SOAP client proxy, covering permission
 * queries, method enabling and disabling, digests, certificate refresh and revocation,
 * recommendations, host additions and moves, EVC managers and runtime info retrieval. Each event
 * has explicit add and remove accessors that combine the caller's delegate into a backing field of
 * the class, or subtract it from that field, so subscribing and unsubscribing change that field
 * directly. Nothing here raises an event or inspects the stored handlers.
 */
namespace InternalVimApi_60 {

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event RemoveEntityPermissionCompletedEventHandler RemoveEntityPermissionCompleted {
            // Adding combines delegates, so subscribing the same handler twice puts it in the
            // invocation list twice and it runs twice per invocation; adding null leaves the list
            // as it was.
            add { removeEntityPermissionCompleted += value; }
            // Subtraction removes only the last matching occurrence, so a handler added twice
            // needs two removals; removing one never added changes nothing, and removing the only
            // handler leaves the field null.
            remove { removeEntityPermissionCompleted -= value; }
        }

        /// <remarks/>
        public event QueryDisabledMethodsCompletedEventHandler QueryDisabledMethodsCompleted {
            // A combined delegate calls its handlers in subscription order: adding A and then B
            // gives the list [A, B].
            add { queryDisabledMethodsCompleted += value; }
            remove { queryDisabledMethodsCompleted -= value; }
        }
        
        /// <remarks/>
        public event DisableMethodsCompletedEventHandler DisableMethodsCompleted {
            add { disableMethodsCompleted += value; }
            remove { disableMethodsCompleted -= value; }
        }
        
        /// <remarks/>
        public event EnableMethodsCompletedEventHandler EnableMethodsCompleted {
            add { enableMethodsCompleted += value; }
            remove { enableMethodsCompleted -= value; }
        }
        
        /// <remarks/>
        public event HasPrivilegeOnEntityCompletedEventHandler HasPrivilegeOnEntityCompleted {
            add { hasPrivilegeOnEntityCompleted += value; }
            remove { hasPrivilegeOnEntityCompleted -= value; }
        }
        
        /// <remarks/>
        public event HasPrivilegeOnEntitiesCompletedEventHandler HasPrivilegeOnEntitiesCompleted {
            add { hasPrivilegeOnEntitiesCompleted += value; }
            remove { hasPrivilegeOnEntitiesCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryPermissionsCompletedEventHandler QueryPermissionsCompleted {
            add { queryPermissionsCompleted += value; }
            remove { queryPermissionsCompleted -= value; }
        }
        
        /// <remarks/>
        public event ConfigureDigest_TaskCompletedEventHandler ConfigureDigest_TaskCompleted {
            // The add and remove accessors must name the same field; if they named different
            // fields, removal would find nothing and the handler would stay subscribed.
            add { ar += value; }
            remove { ar -= value; }
        }

        /// <remarks/>
        public event RecomputeDigest_TaskCompletedEventHandler RecomputeDigest_TaskCompleted {
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event QueryDigestInfoCompletedEventHandler QueryDigestInfoCompleted {
            add { queryDigestInfoCompleted += value; }
            remove { queryDigestInfoCompleted -= value; }
        }

        /// <remarks/>
        public event QueryDigestRuntimeStatusCompletedEventHandler QueryDigestRuntimeStatusCompleted {
            add { queryDigestRuntimeStatusCompleted += value; }
            remove { queryDigestRuntimeStatusCompleted -= value; }
        }
        
        /// <remarks/>
        public event CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventHandler CertMgrRefreshCACertificatesAndCRLs_TaskCompleted {
            // Three certificate events in a row keep three separate fields, so a handler added to
            // one of them is absent from the lists of the other two.
            add { aw += value; }
            remove { aw -= value; }
        }
        
        /// <remarks/>
        public event CertMgrRefreshCertificates_TaskCompletedEventHandler CertMgrRefreshCertificates_TaskCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        /// <remarks/>
        public event CertMgrRevokeCertificates_TaskCompletedEventHandler CertMgrRevokeCertificates_TaskCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }

        /// <remarks/>
        public event ReconfigureCluster_TaskCompletedEventHandler ReconfigureCluster_TaskCompleted {
            add { az += value; }
            remove { az -= value; }
        }

        /// <remarks/>
        public event ApplyRecommendationCompletedEventHandler ApplyRecommendationCompleted {
            add { applyRecommendationCompleted += value; }
            remove { applyRecommendationCompleted -= value; }
        }
        
        /// <remarks/>
        public event CancelRecommendationCompletedEventHandler CancelRecommendationCompleted {
            add { cancelRecommendationCompleted += value; }
            remove { cancelRecommendationCompleted -= value; }
        }
        
        /// <remarks/>
        public event RecommendHostsForVmCompletedEventHandler RecommendHostsForVmCompleted {
            add { recommendHostsForVmCompleted += value; }
            remove { recommendHostsForVmCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddHost_TaskCompletedEventHandler AddHost_TaskCompleted {
            // AddHost_TaskCompleted and AddHostWithAdminDisabled_TaskCompleted store handlers in
            // different fields, so subscribing to one does not subscribe to the other.
            add { bd += value; }
            remove { bd -= value; }
        }
        
        /// <remarks/>
        public event AddHostWithAdminDisabled_TaskCompletedEventHandler AddHostWithAdminDisabled_TaskCompleted {
            add { be += value; }
            remove { be -= value; }
        }

        /// <remarks/>
        public event MoveInto_TaskCompletedEventHandler MoveInto_TaskCompleted {
            // MoveInto_TaskCompleted and MoveHostInto_TaskCompleted likewise keep separate lists,
            // so a caller that wants both completions must subscribe to each.
            add { bf += value; }
            remove { bf -= value; }
        }

        /// <remarks/>
        public event MoveHostInto_TaskCompletedEventHandler MoveHostInto_TaskCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event RefreshRecommendationCompletedEventHandler RefreshRecommendationCompleted {
            // Every accessor here replaces the field with a new combined delegate rather than
            // changing the old one, so a reference read before a change keeps the old list of
            // handlers.
            add { refreshRecommendationCompleted += value; }
            remove { refreshRecommendationCompleted -= value; }
        }

        /// <remarks/>
        public event EvcManagerCompletedEventHandler EvcManagerCompleted {
            // The EvcManager and TransitionalEVCManager events keep separate handler lists, in evcManagerCompleted
            // and transitionalEVCManagerCompleted.
            add { evcManagerCompleted += value; }
            remove { evcManagerCompleted -= value; }
        }
        
        /// <remarks/>
        public event TransitionalEVCManagerCompletedEventHandler TransitionalEVCManagerCompleted {
            add { transitionalEVCManagerCompleted += value; }
            remove { transitionalEVCManagerCompleted -= value; }
        }
        
        /// <remarks/>
        public event RetrieveDasAdvancedRuntimeInfoCompletedEventHandler RetrieveDasAdvancedRuntimeInfoCompleted {
            // Removing a combined delegate takes it out only when it appears as a contiguous run:
            // from [A, B, C], removing A+B leaves [C], but removing A+C leaves all three.
            add { retrieveDasAdvancedRuntimeInfoCompleted += value; }
            remove { retrieveDasAdvancedRuntimeInfoCompleted -= value; }
        }
    }

}
