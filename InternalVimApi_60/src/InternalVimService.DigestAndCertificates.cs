/*
 * Client-side SOAP proxy methods that call the remote operations HasPrivilegeOnEntities,
 * QueryPermissions, ConfigureDigest_Task, RecomputeDigest_Task, QueryDigestInfo,
 * QueryDigestRuntimeStatus, three CertMgr host operations, ReconfigureCluster_Task,
 * ApplyRecommendation and CancelRecommendation. An operation can be exposed in up to three ways: a
 * blocking call built on Invoke that casts the first result, a Begin/End pair built on BeginInvoke
 * and EndInvoke, and an event-based Async pair whose shorter overload forwards a null userState.
 * The Async path creates its SendOrPostCallback field on first use and reuses it afterwards. When
 * a call finishes, a private On...Completed method unwraps the InvokeCompletedEventArgs and raises
 * a completion delegate only if one is attached. Every request shown uses the document/literal
 * wrapped binding with SOAPAction urn:internalvim25/6.0 and urn:internalvim25 as the request and
 * response namespace.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for asynchronous HasPrivilegeOnEntity calls. The base class hands
        /// this method an InvokeCompletedEventArgs, and its Results, Error, Cancelled and UserState
        /// are passed on unchanged to a HasPrivilegeOnEntityCompletedEventArgs.
        /// </summary>
        private void OnHasPrivilegeOnEntityOperationCompleted(object arg) {
            // With no handler attached, both the cast and the event-args allocation are skipped,
            // so an error from the call is not surfaced anywhere.
            if ((this.hasPrivilegeOnEntityCompleted != null)) {
                // The cast is unchecked and assumes arg came from InvokeAsync; calling this method
                // with any other object throws InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown, so a failed call reaches the handler as
                // an ordinary completion whose Error is set.
                this.hasPrivilegeOnEntityCompleted(this, new HasPrivilegeOnEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Under the wrapped binding, the four arguments become child elements of a
        /// HasPrivilegeOnEntities element in urn:internalvim25. The XmlElement names on the arrays
        /// write each entity and each privId item as a repeated sibling element with no enclosing
        /// array element; a null or empty array writes none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public EntityPrivilege[] HasPrivilegeOnEntities(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity, string sessionId, [System.Xml.Serialization.XmlElementAttribute("privId")] string[] privId) {
            // Invoke finds the method metadata by this name string, so the string must equal the
            // method's own name. Arguments are bound to message parts by position, so the array
            // order must match the parameter order. The call blocks until the reply arrives, and a
            // SOAP fault surfaces here as a SoapException.
            object[] results = this.Invoke("HasPrivilegeOnEntities", new object[] {
                        _this,
                        entity,
                        sessionId,
                        privId});
            // Only index 0 of the results array is read: the deserialized returnval elements, cast
            // to the declared EntityPrivilege array type.
            return ((EntityPrivilege[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so a caller running several of these
        /// calls at once cannot tell their completions apart by UserState.
        /// </summary>
        public void HasPrivilegeOnEntitiesAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, string sessionId, string[] privId) {
            this.HasPrivilegeOnEntitiesAsync(_this, entity, sessionId, privId, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply or an error
        /// arrives, and asyncState is returned to it through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginHasPrivilegeOnEntities(ManagedObjectReference _this, ManagedObjectReference[] entity, string sessionId, string[] privId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HasPrivilegeOnEntities", new object[] {
                        _this,
                        entity,
                        sessionId,
                        privId}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginHasPrivilegeOnEntities and blocks until that
        /// call finishes. A transport error or SOAP fault is thrown here rather than from Begin.
        /// </summary>
        public EntityPrivilege[] EndHasPrivilegeOnEntities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EntityPrivilege[])(results[0]));
        }
        
        /// <summary>
        /// Event-based form. The result arrives through OnHasPrivilegeOnEntitiesOperationCompleted,
        /// which is posted to the synchronization context captured when InvokeAsync is called, for
        /// example a UI thread.
        /// </summary>
        public void HasPrivilegeOnEntitiesAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, string sessionId, string[] privId, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls on this instance reuse it instead of allocating a new one.
            if ((this.HasPrivilegeOnEntitiesOperationCompleted == null)) {
                this.HasPrivilegeOnEntitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasPrivilegeOnEntitiesOperationCompleted);
            }
            // Uses the same argument order as the synchronous call; userState comes back unchanged
            // in the completed event args.
            this.InvokeAsync("HasPrivilegeOnEntities", new object[] {
                        _this,
                        entity,
                        sessionId,
                        privId}, this.HasPrivilegeOnEntitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// If hasPrivilegeOnEntitiesCompleted is null, the completed result, including any error, is discarded without notice.
        /// </summary>
        private void OnHasPrivilegeOnEntitiesOperationCompleted(object arg) {
            if ((this.hasPrivilegeOnEntitiesCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync supplies; its Results array
                // is handed over whole, not unpacked here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasPrivilegeOnEntitiesCompleted(this, new HasPrivilegeOnEntitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped call with one complex argument: spec is written as a single
        /// SessionManagerServiceRequestSpec element after _this inside the QueryPermissions
        /// wrapper, not as a repeated list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AuthorizationManagerRequiredPermission[] QueryPermissions(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec) {
            // Blocks until the reply arrives; the name string ties this call to the
            // SoapDocumentMethod settings on this method.
            object[] results = this.Invoke("QueryPermissions", new object[] {
                        _this,
                        spec});
            // The returnval elements are deserialized into an
            // AuthorizationManagerRequiredPermission array and returned from index 0.
            return ((AuthorizationManagerRequiredPermission[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState.
        /// </summary>
        public void QueryPermissionsAsync(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec) {
            this.QueryPermissionsAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Non-blocking start; the IAsyncResult it returns must later be passed to
        /// EndQueryPermissions to collect the result or the fault.
        /// </summary>
        public System.IAsyncResult BeginQueryPermissions(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryPermissions", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for completion if needed and rethrows any fault before the cast runs.
        /// </summary>
        public AuthorizationManagerRequiredPermission[] EndQueryPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AuthorizationManagerRequiredPermission[])(results[0]));
        }
        
        /// <summary>
        /// The completion is reported through OnQueryPermissionsOperationCompleted on the context
        /// captured by InvokeAsync.
        /// </summary>
        public void QueryPermissionsAsync(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec, object userState) {
            // The delegate is created once, lazily, and reused for every later
            // QueryPermissionsAsync call on this instance.
            if ((this.QueryPermissionsOperationCompleted == null)) {
                this.QueryPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPermissionsOperationCompleted);
            }
            this.InvokeAsync("QueryPermissions", new object[] {
                        _this,
                        spec}, this.QueryPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the InvokeCompletedEventArgs into QueryPermissionsCompletedEventArgs; if
        /// queryPermissionsCompleted is null, nothing is raised and any error is lost.
        /// </summary>
        private void OnQueryPermissionsOperationCompleted(object arg) {
            if ((this.queryPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryPermissionsCompleted(this, new QueryPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// disableFullChainSpecified and enablePartitionAlignmentSpecified carry XmlIgnore, so they
        /// never appear in the message. By the XmlSerializer Specified convention, they decide
        /// whether disableFullChain and enablePartitionAlignment are written at all:
        /// disableFullChain=true with disableFullChainSpecified=false sends no disableFullChain
        /// element. enabled has no such flag and is always written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureDigest_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] CbrcDeviceSpec[] spec, bool enabled, bool disableFullChain, [System.Xml.Serialization.XmlIgnoreAttribute()] bool disableFullChainSpecified, bool enablePartitionAlignment, [System.Xml.Serialization.XmlIgnoreAttribute()] bool enablePartitionAlignmentSpecified) {
            // Each Specified flag sits right after the value it governs, and the array order must
            // still match the parameter list. The serializer links each flag to its value by name,
            // so renaming either parameter breaks the pairing.
            object[] results = this.Invoke("ConfigureDigest_Task", new object[] {
                        _this,
                        spec,
                        enabled,
                        disableFullChain,
                        disableFullChainSpecified,
                        enablePartitionAlignment,
                        enablePartitionAlignmentSpecified});
            // The returnval element is deserialized as a single ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes all seven arguments plus a null userState. A caller must still set the Specified
        /// flags, or the optional values are left out of the request.
        /// </summary>
        public void ConfigureDigest_TaskAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec, bool enabled, bool disableFullChain, bool disableFullChainSpecified, bool enablePartitionAlignment, bool enablePartitionAlignmentSpecified) {
            this.ConfigureDigest_TaskAsync(_this, spec, enabled, disableFullChain, disableFullChainSpecified, enablePartitionAlignment, enablePartitionAlignmentSpecified, null);
        }
        
        /// <summary>
        /// Begin form with the same seven arguments; omitting a Specified flag here has the same
        /// effect as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginConfigureDigest_Task(ManagedObjectReference _this, CbrcDeviceSpec[] spec, bool enabled, bool disableFullChain, bool disableFullChainSpecified, bool enablePartitionAlignment, bool enablePartitionAlignmentSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureDigest_Task", new object[] {
                        _this,
                        spec,
                        enabled,
                        disableFullChain,
                        disableFullChainSpecified,
                        enablePartitionAlignment,
                        enablePartitionAlignmentSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ManagedObjectReference from index 0 once the call started by
        /// BeginConfigureDigest_Task completes; faults are rethrown here.
        /// </summary>
        public ManagedObjectReference EndConfigureDigest_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The event-based form carries the Specified flags through InvokeAsync exactly like the
        /// blocking call.
        /// </summary>
        public void ConfigureDigest_TaskAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec, bool enabled, bool disableFullChain, bool disableFullChainSpecified, bool enablePartitionAlignment, bool enablePartitionAlignmentSpecified, object userState) {
            // The delegate is created only on the first call; every later call reuses the same
            // SendOrPostCallback.
            if ((this.ConfigureDigest_TaskOperationCompleted == null)) {
                this.ConfigureDigest_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureDigest_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureDigest_Task", new object[] {
                        _this,
                        spec,
                        enabled,
                        disableFullChain,
                        disableFullChainSpecified,
                        enablePartitionAlignment,
                        enablePartitionAlignmentSpecified}, this.ConfigureDigest_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ConfigureDigest_TaskAsync. When the field tested here is null,
        /// nothing is raised; otherwise the InvokeCompletedEventArgs values are passed to a new
        /// ConfigureDigest_TaskCompletedEventArgs.
        /// </summary>
        private void OnConfigureDigest_TaskOperationCompleted(object arg) {
            if ((this.ar != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ar(this, new ConfigureDigest_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fullRecompute is a plain bool with no Specified flag, so false is sent explicitly rather
        /// than omitted. Each CbrcDeviceSpec in spec becomes its own spec element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RecomputeDigest_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] CbrcDeviceSpec[] spec, bool fullRecompute) {
            // The argument order _this, spec, fullRecompute must match the parameter list for
            // positional binding.
            object[] results = this.Invoke("RecomputeDigest_Task", new object[] {
                        _this,
                        spec,
                        fullRecompute});
            // The reply is read as one ManagedObjectReference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void RecomputeDigest_TaskAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec, bool fullRecompute) {
            this.RecomputeDigest_TaskAsync(_this, spec, fullRecompute, null);
        }
        
        /// <summary>
        /// asyncState comes back through IAsyncResult.AsyncState, both in the callback and in
        /// EndRecomputeDigest_Task.
        /// </summary>
        public System.IAsyncResult BeginRecomputeDigest_Task(ManagedObjectReference _this, CbrcDeviceSpec[] spec, bool fullRecompute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecomputeDigest_Task", new object[] {
                        _this,
                        spec,
                        fullRecompute}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the remote call is thrown here, not from BeginRecomputeDigest_Task.
        /// </summary>
        public ManagedObjectReference EndRecomputeDigest_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The completion runs on the context captured by InvokeAsync, and userState is echoed back
        /// in the event args.
        /// </summary>
        public void RecomputeDigest_TaskAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec, bool fullRecompute, object userState) {
            // The delegate is created lazily once per instance and reused for later calls.
            if ((this.RecomputeDigest_TaskOperationCompleted == null)) {
                this.RecomputeDigest_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecomputeDigest_TaskOperationCompleted);
            }
            this.InvokeAsync("RecomputeDigest_Task", new object[] {
                        _this,
                        spec,
                        fullRecompute}, this.RecomputeDigest_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for RecomputeDigest_TaskAsync. It forwards Results, Error, Cancelled
        /// and UserState into RecomputeDigest_TaskCompletedEventArgs only when the field tested
        /// here is non-null.
        /// </summary>
        private void OnRecomputeDigest_TaskOperationCompleted(object arg) {
            if ((this.at != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.at(this, new RecomputeDigest_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each CbrcDeviceSpec becomes a repeated spec element. The returnval elements of the reply
        /// are read back as a CbrcDigestInfoResult array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CbrcDigestInfoResult[] QueryDigestInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] CbrcDeviceSpec[] spec) {
            // Blocking call; a SOAP fault from the server surfaces as a SoapException here.
            object[] results = this.Invoke("QueryDigestInfo", new object[] {
                        _this,
                        spec});
            // The array at results[0] is returned as is.
            return ((CbrcDigestInfoResult[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState.
        /// </summary>
        public void QueryDigestInfoAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec) {
            this.QueryDigestInfoAsync(_this, spec, null);
        }
        
        /// <summary>
        /// The IAsyncResult this returns is the only handle for retrieving the result through
        /// EndQueryDigestInfo.
        /// </summary>
        public System.IAsyncResult BeginQueryDigestInfo(ManagedObjectReference _this, CbrcDeviceSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDigestInfo", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until completion and rethrows any fault before the cast.
        /// </summary>
        public CbrcDigestInfoResult[] EndQueryDigestInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CbrcDigestInfoResult[])(results[0]));
        }
        
        /// <summary>
        /// The result is delivered via OnQueryDigestInfoOperationCompleted on the context captured
        /// at this call.
        /// </summary>
        public void QueryDigestInfoAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec, object userState) {
            // One delegate per instance, created on first use.
            if ((this.QueryDigestInfoOperationCompleted == null)) {
                this.QueryDigestInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDigestInfoOperationCompleted);
            }
            this.InvokeAsync("QueryDigestInfo", new object[] {
                        _this,
                        spec}, this.QueryDigestInfoOperationCompleted, userState);
        }
        
        private void OnQueryDigestInfoOperationCompleted(object arg) {
            // If queryDigestInfoCompleted is null, the result is dropped without notice.
            if ((this.queryDigestInfoCompleted != null)) {
                // The cast relies on InvokeAsync passing an InvokeCompletedEventArgs to the
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryDigestInfoCompleted(this, new QueryDigestInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as QueryDigestInfo, a repeated spec element per CbrcDeviceSpec, but
        /// the reply is read as a CbrcDigestRuntimeInfoResult array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CbrcDigestRuntimeInfoResult[] QueryDigestRuntimeStatus(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] CbrcDeviceSpec[] spec) {
            // The operation name string must equal this method's name so that Invoke finds the
            // matching attributes.
            object[] results = this.Invoke("QueryDigestRuntimeStatus", new object[] {
                        _this,
                        spec});
            // Returns the deserialized runtime results from index 0.
            return ((CbrcDigestRuntimeInfoResult[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState.
        /// </summary>
        public void QueryDigestRuntimeStatusAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec) {
            this.QueryDigestRuntimeStatusAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Non-blocking start; pair it with EndQueryDigestRuntimeStatus.
        /// </summary>
        public System.IAsyncResult BeginQueryDigestRuntimeStatus(ManagedObjectReference _this, CbrcDeviceSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDigestRuntimeStatus", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call, then casts index 0.
        /// </summary>
        public CbrcDigestRuntimeInfoResult[] EndQueryDigestRuntimeStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CbrcDigestRuntimeInfoResult[])(results[0]));
        }
        
        /// <summary>
        /// Reports through OnQueryDigestRuntimeStatusOperationCompleted, posted to the captured
        /// synchronization context.
        /// </summary>
        public void QueryDigestRuntimeStatusAsync(ManagedObjectReference _this, CbrcDeviceSpec[] spec, object userState) {
            // Lazily creates the callback once and keeps it for later calls.
            if ((this.QueryDigestRuntimeStatusOperationCompleted == null)) {
                this.QueryDigestRuntimeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDigestRuntimeStatusOperationCompleted);
            }
            this.InvokeAsync("QueryDigestRuntimeStatus", new object[] {
                        _this,
                        spec}, this.QueryDigestRuntimeStatusOperationCompleted, userState);
        }
        
        private void OnQueryDigestRuntimeStatusOperationCompleted(object arg) {
            // If queryDigestRuntimeStatusCompleted is null, the result is dropped without notice.
            if ((this.queryDigestRuntimeStatusCompleted != null)) {
                // Unchecked cast of the argument supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryDigestRuntimeStatusCompleted(this, new QueryDigestRuntimeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each host reference becomes a separate host element; a null or empty array writes no
        /// host elements, so the request then carries only _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CertMgrRefreshCACertificatesAndCRLs_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // Blocks until the reply arrives; a fault surfaces as a SoapException.
            object[] results = this.Invoke("CertMgrRefreshCACertificatesAndCRLs_Task", new object[] {
                        _this,
                        host});
            // returnval is deserialized as a single ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CertMgrRefreshCACertificatesAndCRLs_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.CertMgrRefreshCACertificatesAndCRLs_TaskAsync(_this, host, null);
        }
        
        /// <summary>
        /// asyncState is returned through the IAsyncResult to the callback.
        /// </summary>
        public System.IAsyncResult BeginCertMgrRefreshCACertificatesAndCRLs_Task(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CertMgrRefreshCACertificatesAndCRLs_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Faults are thrown here; the result is read from index 0.
        /// </summary>
        public ManagedObjectReference EndCertMgrRefreshCACertificatesAndCRLs_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Event-based form; the result comes back through
        /// OnCertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted.
        /// </summary>
        public void CertMgrRefreshCACertificatesAndCRLs_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            // The delegate is built on first use and reused afterwards.
            if ((this.CertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted == null)) {
                this.CertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted);
            }
            this.InvokeAsync("CertMgrRefreshCACertificatesAndCRLs_Task", new object[] {
                        _this,
                        host}, this.CertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the CA certificate refresh. When the field tested here is
        /// non-null, it receives a CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventArgs built
        /// from the InvokeCompletedEventArgs values.
        /// </summary>
        private void OnCertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted(object arg) {
            if ((this.aw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aw(this, new CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as the CA refresh: _this plus repeated host elements, with one
        /// ManagedObjectReference back in returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CertMgrRefreshCertificates_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // Argument order must match the parameter list because binding is positional.
            object[] results = this.Invoke("CertMgrRefreshCertificates_Task", new object[] {
                        _this,
                        host});
            // Returns the ManagedObjectReference at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CertMgrRefreshCertificates_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.CertMgrRefreshCertificates_TaskAsync(_this, host, null);
        }
        
        /// <summary>
        /// Begin form; pair it with EndCertMgrRefreshCertificates_Task.
        /// </summary>
        public System.IAsyncResult BeginCertMgrRefreshCertificates_Task(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CertMgrRefreshCertificates_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done and rethrows any fault.
        /// </summary>
        public ManagedObjectReference EndCertMgrRefreshCertificates_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The completion runs on the context captured by InvokeAsync.
        /// </summary>
        public void CertMgrRefreshCertificates_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            // One delegate per instance, created lazily.
            if ((this.CertMgrRefreshCertificates_TaskOperationCompleted == null)) {
                this.CertMgrRefreshCertificates_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertMgrRefreshCertificates_TaskOperationCompleted);
            }
            this.InvokeAsync("CertMgrRefreshCertificates_Task", new object[] {
                        _this,
                        host}, this.CertMgrRefreshCertificates_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CertMgrRefreshCertificates_TaskAsync; if the field tested here
        /// is null, the completion, including any error, is dropped.
        /// </summary>
        private void OnCertMgrRefreshCertificates_TaskOperationCompleted(object arg) {
            if ((this.ax != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ax(this, new CertMgrRefreshCertificates_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as the two refresh calls: _this plus repeated host elements, with a
        /// ManagedObjectReference reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CertMgrRevokeCertificates_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // Blocking call; a fault surfaces here as a SoapException.
            object[] results = this.Invoke("CertMgrRevokeCertificates_Task", new object[] {
                        _this,
                        host});
            // Casts index 0 to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CertMgrRevokeCertificates_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.CertMgrRevokeCertificates_TaskAsync(_this, host, null);
        }
        
        /// <summary>
        /// Starts without blocking; the returned IAsyncResult must reach
        /// EndCertMgrRevokeCertificates_Task.
        /// </summary>
        public System.IAsyncResult BeginCertMgrRevokeCertificates_Task(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CertMgrRevokeCertificates_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call, then returns index 0.
        /// </summary>
        public ManagedObjectReference EndCertMgrRevokeCertificates_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// userState is echoed back unchanged in the completion args.
        /// </summary>
        public void CertMgrRevokeCertificates_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            // Lazily creates the callback once and reuses it.
            if ((this.CertMgrRevokeCertificates_TaskOperationCompleted == null)) {
                this.CertMgrRevokeCertificates_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertMgrRevokeCertificates_TaskOperationCompleted);
            }
            this.InvokeAsync("CertMgrRevokeCertificates_Task", new object[] {
                        _this,
                        host}, this.CertMgrRevokeCertificates_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CertMgrRevokeCertificates_TaskAsync; it builds
        /// CertMgrRevokeCertificates_TaskCompletedEventArgs only when the field tested here is
        /// non-null.
        /// </summary>
        private void OnCertMgrRevokeCertificates_TaskOperationCompleted(object arg) {
            if ((this.ay != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ay(this, new CertMgrRevokeCertificates_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// spec is written as one ClusterConfigSpec element, not a repeated list. modify is a plain
        /// bool with no Specified flag, so both true and false are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureCluster_Task(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify) {
            // Positional binding: _this, spec, modify in parameter order.
            object[] results = this.Invoke("ReconfigureCluster_Task", new object[] {
                        _this,
                        spec,
                        modify});
            // Reads the single ManagedObjectReference from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReconfigureCluster_TaskAsync(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify) {
            this.ReconfigureCluster_TaskAsync(_this, spec, modify, null);
        }
        
        /// <summary>
        /// Begin form; pair it with EndReconfigureCluster_Task.
        /// </summary>
        public System.IAsyncResult BeginReconfigureCluster_Task(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureCluster_Task", new object[] {
                        _this,
                        spec,
                        modify}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion and rethrows any fault before the cast.
        /// </summary>
        public ManagedObjectReference EndReconfigureCluster_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The result is delivered through OnReconfigureCluster_TaskOperationCompleted on the
        /// captured context.
        /// </summary>
        public void ReconfigureCluster_TaskAsync(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify, object userState) {
            // The delegate is created on first use and kept for later calls.
            if ((this.ReconfigureCluster_TaskOperationCompleted == null)) {
                this.ReconfigureCluster_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureCluster_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureCluster_Task", new object[] {
                        _this,
                        spec,
                        modify}, this.ReconfigureCluster_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ReconfigureCluster_TaskAsync; the InvokeCompletedEventArgs
        /// values go into ReconfigureCluster_TaskCompletedEventArgs when the field tested here is
        /// non-null.
        /// </summary>
        private void OnReconfigureCluster_TaskOperationCompleted(object arg) {
            if ((this.az != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.az(this, new ReconfigureCluster_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute: the response carries no returnval, and key is sent as a
        /// single string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApplyRecommendation(ManagedObjectReference _this, string key) {
            // The array Invoke returns is discarded because there is no result, but a SOAP fault
            // still surfaces as an exception.
            this.Invoke("ApplyRecommendation", new object[] {
                        _this,
                        key});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ApplyRecommendationAsync(ManagedObjectReference _this, string key) {
            this.ApplyRecommendationAsync(_this, key, null);
        }
        
        /// <summary>
        /// Begin form for a void operation; the IAsyncResult is still needed to finish the call.
        /// </summary>
        public System.IAsyncResult BeginApplyRecommendation(ManagedObjectReference _this, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyRecommendation", new object[] {
                        _this,
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke must still be called to complete the call and rethrow any fault, even though
        /// there is nothing to return.
        /// </summary>
        public void EndApplyRecommendation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The completion arrives through OnApplyRecommendationOperationCompleted on the context
        /// captured by InvokeAsync.
        /// </summary>
        public void ApplyRecommendationAsync(ManagedObjectReference _this, string key, object userState) {
            // The delegate is created once per instance and reused.
            if ((this.ApplyRecommendationOperationCompleted == null)) {
                this.ApplyRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyRecommendationOperationCompleted);
            }
            this.InvokeAsync("ApplyRecommendation", new object[] {
                        _this,
                        key}, this.ApplyRecommendationOperationCompleted, userState);
        }
        
        private void OnApplyRecommendationOperationCompleted(object arg) {
            // If applyRecommendationCompleted is null, the completion is dropped without notice.
            if ((this.applyRecommendationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is raised because the operation has no result;
                // only Error, Cancelled and UserState are passed, and the Results array is
                // ignored.
                this.applyRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding and argument shape as ApplyRecommendation: void, with key sent as one
        /// string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelRecommendation(ManagedObjectReference _this, string key) {
            // Blocking call whose results are ignored; a fault from the server is thrown from
            // Invoke.
            this.Invoke("CancelRecommendation", new object[] {
                        _this,
                        key});
        }
    }
}
