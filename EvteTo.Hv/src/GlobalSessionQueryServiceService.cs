/*
 * Forwards session queries and counts to the GlobalSessionQueryService member of a caller-supplied
 * Services object, and wraps the request and result data objects in helpers. The outer class keeps
 * no state: each method passes its arguments unchanged and returns what the service returns. The
 * two spec helpers set properties on a wrapped spec and also record each value in an updates
 * dictionary under the prefix plus a field name. The filled spec comes out through getDataObject()
 * and goes to QueryWithSpec or GetCountWithSpec, while GetNext and Delete each forward a QueryId.
 */
namespace EvteTo.Hv {
    
    /// <summary>
    /// Stateless pass-through layer: every service method needs a Services argument and reads its
    /// GlobalSessionQueryService member on each call, so one instance can serve any number of
    /// Services objects.
    /// </summary>
    public class GlobalSessionQueryServiceService {
        
        /// <summary>
        /// Each factory call builds a new helper around a new empty data object and its own empty
        /// dictionary, so two calls never share state.
        /// </summary>
        public GlobalSessionQueryServiceService.GlobalSessionPodSessionCounterHelper getGlobalSessionPodSessionCounterHelper() {
            return new GlobalSessionQueryServiceService.GlobalSessionPodSessionCounterHelper();
        }
        
        public GlobalSessionQueryServiceService.GlobalSessionQueryServiceQuerySpecHelper getGlobalSessionQueryServiceQuerySpecHelper() {
            return new GlobalSessionQueryServiceService.GlobalSessionQueryServiceQuerySpecHelper();
        }
        
        public GlobalSessionQueryServiceService.GlobalSessionQueryServiceCountSpecHelper getGlobalSessionQueryServiceCountSpecHelper() {
            return new GlobalSessionQueryServiceService.GlobalSessionQueryServiceCountSpecHelper();
        }
        
        /// <summary>
        /// The spec goes to the service as given; nothing here checks it for null or fills
        /// defaults.
        /// </summary>
        public QueryResults GlobalSessionQueryService_QueryWithSpec(Services service, GlobalSessionQueryServiceQuerySpec querySpec) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_QueryWithSpec(querySpec);
        }
        
        /// <summary>
        /// Marked Obsolete, so calls raise compiler warnings. The query spec helper has setters for
        /// user, pod, brokeringPod, desktop, globalEntitlement, sortBy, sortDescending and
        /// maxPageSize, which covers the arguments of this and the other three QueryBy methods.
        /// </summary>
        [System.Obsolete]
        public QueryResults GlobalSessionQueryService_QueryByUser(Services service, UserOrGroupId user, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_QueryByUser(user, globalEntitlement, sortBy, sortDescending, maxPageSize);
        }
        
        /// <summary>
        /// Same forwarding shape as QueryByUser, with the pod in the first position.
        /// </summary>
        [System.Obsolete]
        public QueryResults GlobalSessionQueryService_QueryByPod(Services service, PodId pod, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_QueryByPod(pod, globalEntitlement, sortBy, sortDescending, maxPageSize);
        }
        
        /// <summary>
        /// Same forwarding shape, filtering by desktop instead of a pod or user.
        /// </summary>
        [System.Obsolete]
        public QueryResults GlobalSessionQueryService_QueryByDesktop(Services service, DesktopId desktop, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_QueryByDesktop(desktop, globalEntitlement, sortBy, sortDescending, maxPageSize);
        }
        
        /// <summary>
        /// Takes a PodId like QueryByPod but calls the service's brokering-pod query instead.
        /// </summary>
        [System.Obsolete]
        public QueryResults GlobalSessionQueryService_QueryByBrokeringPod(Services service, PodId pod, GlobalEntitlementId globalEntitlement, string sortBy, System.Nullable<bool> sortDescending, System.Nullable<int> maxPageSize) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_QueryByBrokeringPod(pod, globalEntitlement, sortBy, sortDescending, maxPageSize);
        }
        
        /// <summary>
        /// Obsolete count call taking four filters in a fixed order. The count spec helper covers
        /// these and adds desktop, clientName and globalApplicationEntitlement.
        /// </summary>
        [System.Obsolete]
        public GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCount(Services service, UserOrGroupId user, PodId pod, PodId brokeringPod, GlobalEntitlementId globalEntitlement) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_GetCount(user, pod, brokeringPod, globalEntitlement);
        }
        
        /// <summary>
        /// Returns the service's counter array as is, and GlobalSessionPodSessionCounterHelper can
        /// wrap each element for reading.
        /// </summary>
        public GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCountWithSpec(Services service, GlobalSessionQueryServiceCountSpec countSpec) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_GetCountWithSpec(countSpec);
        }
        
        /// <summary>
        /// The QueryId is forwarded unchanged, so each further page is fetched from the service by
        /// that id.
        /// </summary>
        public QueryResults GlobalSessionQueryService_GetNext(Services service, QueryId id) {
            return service.GlobalSessionQueryService.GlobalSessionQueryService_GetNext(id);
        }
        
        /// <summary>
        /// Returns nothing, so any outcome the service reports other than by returning can only
        /// arrive as an exception from the forwarded call.
        /// </summary>
        public void GlobalSessionQueryService_Delete(Services service, QueryId id) {
            service.GlobalSessionQueryService.GlobalSessionQueryService_Delete(id);
        }
        
        /// <summary>
        /// Builds a new reference on every call, with Type and Value set to the same fixed text, so
        /// two calls give distinct objects with equal fields.
        /// </summary>
        public ManagedObjectReference getMob() {
            return new ManagedObjectReference { Type = "GlobalSessionQueryService", Value = "GlobalSessionQueryService" };
        }
        
        /// <summary>
        /// Read-only view of one counter: it has getters but no setters.
        /// </summary>
        public class GlobalSessionPodSessionCounterHelper {
            
            /// <summary>
            /// Wrapped counter; each getter dereferences it, so a helper built with null throws
            /// NullReferenceException on any getter.
            /// </summary>
            private GlobalSessionPodSessionCounter vlsi;
            
            private string prefix;
            
            /// <summary>
            /// Public, so it can be reassigned directly, and that path skips the null-to-empty rule
            /// of setUpdates.
            /// </summary>
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            /// <summary>
            /// Chains to the three-argument constructor with a new counter, an empty prefix and a
            /// new dictionary.
            /// </summary>
            public GlobalSessionPodSessionCounterHelper() : 
                    this(create(), null, null) {
            }
            
            public GlobalSessionPodSessionCounterHelper(GlobalSessionPodSessionCounter vlsi) : 
                    this(vlsi, null, null) {
            }
            
            /// <summary>
            /// Null prefix becomes "" and a null dictionary becomes a new one. A non-null
            /// dictionary is kept by reference, not copied.
            /// </summary>
            public GlobalSessionPodSessionCounterHelper(GlobalSessionPodSessionCounter vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
            }
            
            /// <summary>
            /// Returns a counter with only the defaults of its own constructor.
            /// </summary>
            public static GlobalSessionPodSessionCounter create() {
                GlobalSessionPodSessionCounter f = new GlobalSessionPodSessionCounter();
                return f;
            }
            
            /// <summary>
            /// Replaces the dictionary; entries already in the old one stay there and are not
            /// carried over.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
            }
            
            /// <summary>
            /// Returns the wrapped instance itself, not a copy.
            /// </summary>
            public GlobalSessionPodSessionCounter getDataObject() {
                return this.vlsi;
            }
            
            public PodId getId() {
                return vlsi.Id;
            }
            
            public bool getSuccess() {
                return vlsi.Success;
            }
            
            public MethodFault getFault() {
                return vlsi.Fault;
            }
            
            /// <summary>
            /// Nullable, so a counter without a count returns null rather than zero.
            /// </summary>
            public System.Nullable<int> getCount() {
                return vlsi.Count;
            }
        }
        
        /// <summary>
        /// Builds a query spec while logging every set field. With prefix "spec." a call to
        /// setPod(p) sets the spec's Pod and stores p under key "spec.pod".
        /// </summary>
        public class GlobalSessionQueryServiceQuerySpecHelper {
            
            private GlobalSessionQueryServiceQuerySpec vlsi;
            
            private string prefix;
            
            /// <summary>
            /// When several helpers share one dictionary, distinct prefixes keep their keys apart:
            /// prefixes "a." and "b." both setting user produce "a.user" and "b.user".
            /// </summary>
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            public GlobalSessionQueryServiceQuerySpecHelper() : 
                    this(create(), null, null) {
            }
            
            public GlobalSessionQueryServiceQuerySpecHelper(GlobalSessionQueryServiceQuerySpec vlsi) : 
                    this(vlsi, null, null) {
            }
            
            /// <summary>
            /// Same null rules as the other helpers; passing an existing spec lets setters change
            /// an object the caller still holds.
            /// </summary>
            public GlobalSessionQueryServiceQuerySpecHelper(GlobalSessionQueryServiceQuerySpec vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
            }
            
            public static GlobalSessionQueryServiceQuerySpec create() {
                GlobalSessionQueryServiceQuerySpec f = new GlobalSessionQueryServiceQuerySpec();
                return f;
            }
            
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
            }
            
            /// <summary>
            /// Returns the live spec, so setters called after this still change the object the
            /// caller received.
            /// </summary>
            public GlobalSessionQueryServiceQuerySpec getDataObject() {
                return this.vlsi;
            }
            
            public UserOrGroupId getUser() {
                return vlsi.User;
            }
            
            /// <summary>
            /// The value recorded is read back from the spec after assignment. Setting the same
            /// field twice overwrites one key, and setting null records a present key with a null
            /// value.
            /// </summary>
            public void setUser(UserOrGroupId value) {
                vlsi.User = value;
                updates[prefix + "user"] = vlsi.User;
            }
            
            public PodId getPod() {
                return vlsi.Pod;
            }
            
            /// <summary>
            /// Key text is camelCase and the dictionary uses default string comparison, so "pod"
            /// and "Pod" would be different keys.
            /// </summary>
            public void setPod(PodId value) {
                vlsi.Pod = value;
                updates[prefix + "pod"] = vlsi.Pod;
            }
            
            public PodId getBrokeringPod() {
                return vlsi.BrokeringPod;
            }
            
            public void setBrokeringPod(PodId value) {
                vlsi.BrokeringPod = value;
                updates[prefix + "brokeringPod"] = vlsi.BrokeringPod;
            }
            
            public DesktopId getDesktop() {
                return vlsi.Desktop;
            }
            
            public void setDesktop(DesktopId value) {
                vlsi.Desktop = value;
                updates[prefix + "desktop"] = vlsi.Desktop;
            }
            
            public string getClientName() {
                return vlsi.ClientName;
            }
            
            /// <summary>
            /// Any string, including null or empty, is stored and recorded without checks.
            /// </summary>
            public void setClientName(string value) {
                vlsi.ClientName = value;
                updates[prefix + "clientName"] = vlsi.ClientName;
            }
            
            public GlobalEntitlementId getGlobalEntitlement() {
                return vlsi.GlobalEntitlement;
            }
            
            /// <summary>
            /// The desktop entitlement and the application entitlement are separate properties with
            /// separate keys, so setting one leaves the other as it was.
            /// </summary>
            public void setGlobalEntitlement(GlobalEntitlementId value) {
                vlsi.GlobalEntitlement = value;
                updates[prefix + "globalEntitlement"] = vlsi.GlobalEntitlement;
            }
            
            public GlobalApplicationEntitlementId getGlobalApplicationEntitlement() {
                return vlsi.GlobalApplicationEntitlement;
            }
            
            public void setGlobalApplicationEntitlement(GlobalApplicationEntitlementId value) {
                vlsi.GlobalApplicationEntitlement = value;
                updates[prefix + "globalApplicationEntitlement"] = vlsi.GlobalApplicationEntitlement;
            }
            
            public string getSortBy() {
                return vlsi.SortBy;
            }
            
            /// <summary>
            /// The sort field name is passed as free text; this helper does not check it against
            /// any list.
            /// </summary>
            public void setSortBy(string value) {
                vlsi.SortBy = value;
                updates[prefix + "sortBy"] = vlsi.SortBy;
            }
            
            public System.Nullable<bool> getSortDescending() {
                return vlsi.SortDescending;
            }
            
            /// <summary>
            /// Null is a valid value here and is recorded like true or false.
            /// </summary>
            public void setSortDescending(System.Nullable<bool> value) {
                vlsi.SortDescending = value;
                updates[prefix + "sortDescending"] = vlsi.SortDescending;
            }
            
            public System.Nullable<int> getMaxPageSize() {
                return vlsi.MaxPageSize;
            }
            
            /// <summary>
            /// Null is stored and recorded; no range check is made, so zero or negative values
            /// reach the spec unchanged.
            /// </summary>
            public void setMaxPageSize(System.Nullable<int> value) {
                vlsi.MaxPageSize = value;
                updates[prefix + "maxPageSize"] = vlsi.MaxPageSize;
            }
        }
        
        /// <summary>
        /// Same pattern as the query spec helper for the spec GetCountWithSpec takes, with the same
        /// filter setters but none for sorting or page size.
        /// </summary>
        public class GlobalSessionQueryServiceCountSpecHelper {
            
            private GlobalSessionQueryServiceCountSpec vlsi;
            
            private string prefix;
            
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            public GlobalSessionQueryServiceCountSpecHelper() : 
                    this(create(), null, null) {
            }
            
            public GlobalSessionQueryServiceCountSpecHelper(GlobalSessionQueryServiceCountSpec vlsi) : 
                    this(vlsi, null, null) {
            }
            
            /// <summary>
            /// Same null rules as the other helpers: null prefix becomes "" and a null dictionary
            /// becomes a new one.
            /// </summary>
            public GlobalSessionQueryServiceCountSpecHelper(GlobalSessionQueryServiceCountSpec vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
            }
            
            public static GlobalSessionQueryServiceCountSpec create() {
                GlobalSessionQueryServiceCountSpec f = new GlobalSessionQueryServiceCountSpec();
                return f;
            }
            
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
            }
            
            /// <summary>
            /// Returns the live spec to pass to GlobalSessionQueryService_GetCountWithSpec.
            /// </summary>
            public GlobalSessionQueryServiceCountSpec getDataObject() {
                return this.vlsi;
            }
            
            public UserOrGroupId getUser() {
                return vlsi.User;
            }
            
            /// <summary>
            /// As in the query spec helper, the spec is set first and the dictionary entry is taken
            /// from it, so both always hold the same value after the call.
            /// </summary>
            public void setUser(UserOrGroupId value) {
                vlsi.User = value;
                updates[prefix + "user"] = vlsi.User;
            }
            
            public PodId getPod() {
                return vlsi.Pod;
            }
            
            public void setPod(PodId value) {
                vlsi.Pod = value;
                updates[prefix + "pod"] = vlsi.Pod;
            }
            
            public PodId getBrokeringPod() {
                return vlsi.BrokeringPod;
            }
            
            /// <summary>
            /// Brokering pod and pod are separate keys, so one count spec can filter on both.
            /// </summary>
            public void setBrokeringPod(PodId value) {
                vlsi.BrokeringPod = value;
                updates[prefix + "brokeringPod"] = vlsi.BrokeringPod;
            }
            
            public DesktopId getDesktop() {
                return vlsi.Desktop;
            }
            
            public void setDesktop(DesktopId value) {
                vlsi.Desktop = value;
                updates[prefix + "desktop"] = vlsi.Desktop;
            }
            
            public string getClientName() {
                return vlsi.ClientName;
            }
            
            public void setClientName(string value) {
                vlsi.ClientName = value;
                updates[prefix + "clientName"] = vlsi.ClientName;
            }
            
            public GlobalEntitlementId getGlobalEntitlement() {
                return vlsi.GlobalEntitlement;
            }
            
            public void setGlobalEntitlement(GlobalEntitlementId value) {
                vlsi.GlobalEntitlement = value;
                updates[prefix + "globalEntitlement"] = vlsi.GlobalEntitlement;
            }
            
            public GlobalApplicationEntitlementId getGlobalApplicationEntitlement() {
                return vlsi.GlobalApplicationEntitlement;
            }
            
            /// <summary>
            /// Last recorded field; each setter in this helper writes exactly one key, so the
            /// dictionary holds at most seven entries per prefix.
            /// </summary>
            public void setGlobalApplicationEntitlement(GlobalApplicationEntitlementId value) {
                vlsi.GlobalApplicationEntitlement = value;
                updates[prefix + "globalApplicationEntitlement"] = vlsi.GlobalApplicationEntitlement;
            }
        }
    }
}
