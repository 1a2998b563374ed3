namespace InternalVimApi_60 {

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event RemoveEntityPermissionCompletedEventHandler RemoveEntityPermissionCompleted {
            // Each event keeps its handlers in its own delegate field, so subscribing to one
            // completion never affects another event's list.
            add { ak += value; }
            // Removing a handler that was never added leaves the list unchanged and throws
            // nothing.
            remove { ak -= value; }
        }

        /// <remarks/>
        public event QueryDisabledMethodsCompletedEventHandler QueryDisabledMethodsCompleted {
            // The field stays null until the first handler is added, so code that raises this
            // event must check for null.
            add { al += value; }
            // Removing the last handler sets the field back to null.
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event DisableMethodsCompletedEventHandler DisableMethodsCompleted {
            // Adding the same handler twice makes it run twice per completion, and each removal
            // takes off only one copy.
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event EnableMethodsCompletedEventHandler EnableMethodsCompleted {
            // Combining delegates builds a new invocation list, so a copy of the field taken
            // before this add will not call the new handler.
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event HasPrivilegeOnEntityCompletedEventHandler HasPrivilegeOnEntityCompleted {
            // Handlers run in the order they were added.
            add { ao += value; }
            remove { ao -= value; }
        }
        
        /// <remarks/>
        public event HasPrivilegeOnEntitiesCompletedEventHandler HasPrivilegeOnEntitiesCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }
        
        /// <remarks/>
        public event QueryPermissionsCompletedEventHandler QueryPermissionsCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event ConfigureDigest_TaskCompletedEventHandler ConfigureDigest_TaskCompleted {
            // This accessor pair uses the field ar, and the next event uses at, so each event maps
            // to a different field.
            add { ar += value; }
            remove { ar -= value; }
        }

        /// <remarks/>
        public event RecomputeDigest_TaskCompletedEventHandler RecomputeDigest_TaskCompleted {
            // Subscribers to this event are stored in at, separate from the ConfigureDigest_Task
            // handlers in ar.
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event QueryDigestInfoCompletedEventHandler QueryDigestInfoCompleted {
            add { au += value; }
            remove { au -= value; }
        }

        /// <remarks/>
        public event QueryDigestRuntimeStatusCompletedEventHandler QueryDigestRuntimeStatusCompleted {
            add { av += value; }
            remove { av -= value; }
        }
        
        /// <remarks/>
        public event CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventHandler CertMgrRefreshCACertificatesAndCRLs_TaskCompleted {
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
            add { ba += value; }
            remove { ba -= value; }
        }
        
        /// <remarks/>
        public event CancelRecommendationCompletedEventHandler CancelRecommendationCompleted {
            add { bb += value; }
            remove { bb -= value; }
        }
        
        /// <remarks/>
        public event RecommendHostsForVmCompletedEventHandler RecommendHostsForVmCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        /// <remarks/>
        public event AddHost_TaskCompletedEventHandler AddHost_TaskCompleted {
            // AddHost_Task and AddHostWithAdminDisabled_Task keep separate handler lists, so a
            // subscriber to one is not told when the other completes.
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
            add { bh += value; }
            remove { bh -= value; }
        }

        /// <remarks/>
        public event EvcManagerCompletedEventHandler EvcManagerCompleted {
            // The EvcManager and TransitionalEVCManager events keep separate handler lists, in bi
            // and bj.
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <remarks/>
        public event TransitionalEVCManagerCompletedEventHandler TransitionalEVCManagerCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        /// <remarks/>
        public event RetrieveDasAdvancedRuntimeInfoCompletedEventHandler RetrieveDasAdvancedRuntimeInfoCompleted {
            add { bk += value; }
            remove { bk -= value; }
        }
    }

}
