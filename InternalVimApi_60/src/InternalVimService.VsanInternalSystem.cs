/*
 * Provides client-side calls for a set of remote operations on server-side managed objects, sent
 * as document/literal SOAP through the inherited SoapHttpClientProtocol. Each operation, apart
 * from UpdateAccess, offers four entry points: a blocking call, a Begin/End pair, and event-based
 * Async overloads with and without user state. UpdateAccess offers only the Begin/End pair and the
 * Async overloads. Every path puts the target reference `_this` and the remaining arguments into
 * an object array in declared order and passes it to the base class under the operation's name,
 * and a returning operation reads its value from the first slot of the result array. The Async
 * path creates one SendOrPostCallback per operation on first use and keeps it in a field. That
 * callback turns the base class's InvokeCompletedEventArgs into an operation-specific args object
 * and invokes the matching completion delegate only if one is attached.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts UpdateAccess without blocking the caller and returns the handle that
        /// EndUpdateAccess needs. The callback runs when the response arrives, and asyncState comes
        /// back through IAsyncResult.AsyncState. The order in the array, `_this` then spec, must
        /// match the operation's parameter order, because the base class maps array slots to wire
        /// elements by position.
        /// </summary>
        public System.IAsyncResult BeginUpdateAccess(ManagedObjectReference _this, HostVmciAccessManagerAccessSpec[] spec, System.AsyncCallback callback, object asyncState) {
            // The base class looks up this string as a method name on the client class to get the
            // SOAP action, namespaces and serializer, so it must match that name exactly. XML
            // attributes on this Begin signature play no part in how spec is written.
            return this.BeginInvoke("UpdateAccess", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// If the call is still running, this blocks until it finishes, and it rethrows any
        /// failure, for example a SOAP fault as SoapException. Pass it only the handle returned by
        /// BeginUpdateAccess.
        /// </summary>
        public void EndUpdateAccess(System.IAsyncResult asyncResult) {
            // The result array is discarded because the operation has no return value, but the
            // call is still needed because it is where errors surface.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// With a null user state, the UserState of the completion args is null, so a handler
        /// cannot tell concurrent calls started through this overload apart.
        /// </summary>
        public void UpdateAccessAsync(ManagedObjectReference _this, HostVmciAccessManagerAccessSpec[] spec) {
            this.UpdateAccessAsync(_this, spec, null);
        }
        
        public void UpdateAccessAsync(ManagedObjectReference _this, HostVmciAccessManagerAccessSpec[] spec, object userState) {
            // The delegate is built on the first call and stored, so every later UpdateAccessAsync
            // call reuses one delegate bound to OnUpdateAccessOperationCompleted.
            if ((this.UpdateAccessOperationCompleted == null)) {
                this.UpdateAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAccessOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // SynchronizationContext captured when the call starts, so in a UI application the
            // handler runs on the thread that made the call.
            this.InvokeAsync("UpdateAccess", new object[] {
                        _this,
                        spec}, this.UpdateAccessOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises completion only when the updateAccessCompleted field is non-null. If nothing is
        /// attached, the outcome is dropped silently, including any error.
        /// </summary>
        private void OnUpdateAccessOperationCompleted(object arg) {
            if ((this.updateAccessCompleted != null)) {
                // The base class gives this callback an InvokeCompletedEventArgs, so the cast
                // holds. Its Results array is not read because UpdateAccess returns nothing.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs has no result to read, so a handler must check
                // Error and Cancelled itself to learn whether the update failed.
                this.updateAccessCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument becomes the SOAPAction header. Both namespaces place the request and
        /// response wrapper elements in urn:internalvim25. Literal use sends no SOAP-encoding type
        /// data, and Wrapped puts the arguments as children of one element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] RetrieveGrantedServices(ManagedObjectReference _this, ManagedObjectReference vm) {
            // This blocks the calling thread until the server answers or the inherited Timeout
            // runs out. A SOAP fault is thrown as SoapException instead of being returned.
            object[] results = this.Invoke("RetrieveGrantedServices", new object[] {
                        _this,
                        vm});
            // Slot 0 holds the deserialized returnval. Further slots would hold out parameters,
            // and this operation has none.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// The RetrieveGrantedServices name in the call below must stay in step with the blocking
        /// method, because the request format comes from that method, not from this signature.
        /// </summary>
        public System.IAsyncResult BeginRetrieveGrantedServices(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveGrantedServices", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// This rethrows any failure from the call and blocks if the response has not arrived yet.
        /// The handle must come from BeginRetrieveGrantedServices.
        /// </summary>
        public string[] EndRetrieveGrantedServices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The returned array is exactly the deserialized returnval, with the same cast as in
            // the blocking path.
            return ((string[])(results[0]));
        }
        
        public void RetrieveGrantedServicesAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // This delegates with a null user state, so the completion args carry no caller token.
            this.RetrieveGrantedServicesAsync(_this, vm, null);
        }
        
        public void RetrieveGrantedServicesAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // The delegate is created once and kept, and is shared by every
            // RetrieveGrantedServicesAsync call on this instance.
            if ((this.RetrieveGrantedServicesOperationCompleted == null)) {
                this.RetrieveGrantedServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveGrantedServicesOperationCompleted);
            }
            // This queues the request and returns at once. The result arrives only through
            // OnRetrieveGrantedServicesOperationCompleted.
            this.InvokeAsync("RetrieveGrantedServices", new object[] {
                        _this,
                        vm}, this.RetrieveGrantedServicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The outcome is delivered only if the retrieveGrantedServicesCompleted field is set. Otherwise it is discarded, errors
        /// included.
        /// </summary>
        private void OnRetrieveGrantedServicesOperationCompleted(object arg) {
            if ((this.retrieveGrantedServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed along unchanged, so the args class reads the
                // service list from its slot 0.
                this.retrieveGrantedServicesCompleted(this, new RetrieveGrantedServicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] QueryAccessToService(ManagedObjectReference _this, ManagedObjectReference host, string service) {
            // Example: QueryAccessToService(sys, hostRef, "x") builds {sys, hostRef, "x"}. Slot 0
            // is written as _this, slot 1 as host and slot 2 as service, so reordering this array
            // would send values under the wrong elements.
            object[] results = this.Invoke("QueryAccessToService", new object[] {
                        _this,
                        host,
                        service});
            // The cast expects the returnval elements to be deserialized as managed object
            // references.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <summary>
        /// The three arguments go in the same order as in the blocking call. The callback and
        /// asyncState are not sent to the server.
        /// </summary>
        public System.IAsyncResult BeginQueryAccessToService(ManagedObjectReference _this, ManagedObjectReference host, string service, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAccessToService", new object[] {
                        _this,
                        host,
                        service}, callback, asyncState);
        }
        
        public ManagedObjectReference[] EndQueryAccessToService(System.IAsyncResult asyncResult) {
            // This rethrows a fault from the call. Otherwise it returns the deserialized reference
            // array from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        public void QueryAccessToServiceAsync(ManagedObjectReference _this, ManagedObjectReference host, string service) {
            // This sends no user state, so the completion args return null in UserState.
            this.QueryAccessToServiceAsync(_this, host, service, null);
        }
        
        public void QueryAccessToServiceAsync(ManagedObjectReference _this, ManagedObjectReference host, string service, object userState) {
            // The delegate is built lazily and stored, so repeated QueryAccessToServiceAsync calls
            // share one instance.
            if ((this.QueryAccessToServiceOperationCompleted == null)) {
                this.QueryAccessToServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAccessToServiceOperationCompleted);
            }
            // The argument order must match the blocking method, because the base class maps slots
            // to elements by position.
            this.InvokeAsync("QueryAccessToService", new object[] {
                        _this,
                        host,
                        service}, this.QueryAccessToServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises through queryAccessToServiceCompleted only when it is non-null. Otherwise the result is lost.
        /// </summary>
        private void OnQueryAccessToServiceOperationCompleted(object arg) {
            if ((this.queryAccessToServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array goes to QueryAccessToServiceCompletedEventArgs, which
                // keeps it together with the error and cancellation state.
                this.queryAccessToServiceCompleted(this, new QueryAccessToServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryCmmds(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("queries")] HostVsanInternalSystemCmmdsQuery[] queries) {
            object[] results = this.Invoke("QueryCmmds", new object[] {
                        _this,
                        queries});
            // The reply arrives as one string. Any structure inside it is left for the caller to
            // parse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The queries element naming declared on QueryCmmds applies here too, because the
        /// serializer is found by the operation name.
        /// </summary>
        public System.IAsyncResult BeginQueryCmmds(ManagedObjectReference _this, HostVsanInternalSystemCmmdsQuery[] queries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryCmmds", new object[] {
                        _this,
                        queries}, callback, asyncState);
        }
        
        public string EndQueryCmmds(System.IAsyncResult asyncResult) {
            // This rethrows any failure from the call, then returns the single string held in slot
            // 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QueryCmmdsAsync(ManagedObjectReference _this, HostVsanInternalSystemCmmdsQuery[] queries) {
            this.QueryCmmdsAsync(_this, queries, null);
        }
        
        public void QueryCmmdsAsync(ManagedObjectReference _this, HostVsanInternalSystemCmmdsQuery[] queries, object userState) {
            // The callback delegate is created on the first QueryCmmdsAsync call and reused
            // afterwards.
            if ((this.QueryCmmdsOperationCompleted == null)) {
                this.QueryCmmdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCmmdsOperationCompleted);
            }
            // This returns at once, and the result is delivered through
            // OnQueryCmmdsOperationCompleted on the captured synchronization context.
            this.InvokeAsync("QueryCmmds", new object[] {
                        _this,
                        queries}, this.QueryCmmdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event fires only when queryCmmdsCompleted is non-null. Errors go unreported otherwise.
        /// </summary>
        private void OnQueryCmmdsOperationCompleted(object arg) {
            if ((this.queryCmmdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // QueryCmmdsCompletedEventArgs receives the raw Results array, the error, the
                // cancellation flag and the caller's state.
                this.queryCmmdsCompleted(this, new QueryCmmdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryPhysicalVsanDisks(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("props")] string[] props) {
            object[] results = this.Invoke("QueryPhysicalVsanDisks", new object[] {
                        _this,
                        props});
            // The answer is one string, read from the returnval element.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryPhysicalVsanDisks(ManagedObjectReference _this, string[] props, System.AsyncCallback callback, object asyncState) {
            // This sends the same two-slot array as the blocking call, so both paths produce
            // identical requests.
            return this.BeginInvoke("QueryPhysicalVsanDisks", new object[] {
                        _this,
                        props}, callback, asyncState);
        }
        
        public string EndQueryPhysicalVsanDisks(System.IAsyncResult asyncResult) {
            // This rethrows any failure, or returns the string from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QueryPhysicalVsanDisksAsync(ManagedObjectReference _this, string[] props) {
            this.QueryPhysicalVsanDisksAsync(_this, props, null);
        }
        
        public void QueryPhysicalVsanDisksAsync(ManagedObjectReference _this, string[] props, object userState) {
            // The delegate is created lazily and shared by later QueryPhysicalVsanDisksAsync
            // calls.
            if ((this.QueryPhysicalVsanDisksOperationCompleted == null)) {
                this.QueryPhysicalVsanDisksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryPhysicalVsanDisksOperationCompleted);
            }
            this.InvokeAsync("QueryPhysicalVsanDisks", new object[] {
                        _this,
                        props}, this.QueryPhysicalVsanDisksOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised through queryPhysicalVsanDisksCompleted only when it is attached.
        /// </summary>
        private void OnQueryPhysicalVsanDisksOperationCompleted(object arg) {
            if ((this.queryPhysicalVsanDisksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // QueryPhysicalVsanDisksCompletedEventArgs receives the raw Results array, so the
                // string sits in its slot 0.
                this.queryPhysicalVsanDisksCompleted(this, new QueryPhysicalVsanDisksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryVsanObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids) {
            object[] results = this.Invoke("QueryVsanObjects", new object[] {
                        _this,
                        uuids});
            // This returns the single string reply from slot 0.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryVsanObjects(ManagedObjectReference _this, string[] uuids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVsanObjects", new object[] {
                        _this,
                        uuids}, callback, asyncState);
        }
        
        public string EndQueryVsanObjects(System.IAsyncResult asyncResult) {
            // This rethrows any failure from the call, then returns the string result.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QueryVsanObjectsAsync(ManagedObjectReference _this, string[] uuids) {
            this.QueryVsanObjectsAsync(_this, uuids, null);
        }
        
        public void QueryVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, object userState) {
            // The callback delegate is created once and reused by every QueryVsanObjectsAsync
            // call.
            if ((this.QueryVsanObjectsOperationCompleted == null)) {
                this.QueryVsanObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVsanObjectsOperationCompleted);
            }
            this.InvokeAsync("QueryVsanObjects", new object[] {
                        _this,
                        uuids}, this.QueryVsanObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is forwarded through queryVsanObjectsCompleted only when it is non-null.
        /// </summary>
        private void OnQueryVsanObjectsOperationCompleted(object arg) {
            if ((this.queryVsanObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args wrapper receives the raw Results array and the completion state.
                this.queryVsanObjectsCompleted(this, new QueryVsanObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryObjectsOnPhysicalVsanDisk(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("disks")] string[] disks) {
            object[] results = this.Invoke("QueryObjectsOnPhysicalVsanDisk", new object[] {
                        _this,
                        disks});
            // The reply is one string taken from slot 0.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryObjectsOnPhysicalVsanDisk(ManagedObjectReference _this, string[] disks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryObjectsOnPhysicalVsanDisk", new object[] {
                        _this,
                        disks}, callback, asyncState);
        }
        
        public string EndQueryObjectsOnPhysicalVsanDisk(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure before the cast runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QueryObjectsOnPhysicalVsanDiskAsync(ManagedObjectReference _this, string[] disks) {
            this.QueryObjectsOnPhysicalVsanDiskAsync(_this, disks, null);
        }
        
        public void QueryObjectsOnPhysicalVsanDiskAsync(ManagedObjectReference _this, string[] disks, object userState) {
            // The delegate is built on the first call and stored for reuse.
            if ((this.QueryObjectsOnPhysicalVsanDiskOperationCompleted == null)) {
                this.QueryObjectsOnPhysicalVsanDiskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryObjectsOnPhysicalVsanDiskOperationCompleted);
            }
            this.InvokeAsync("QueryObjectsOnPhysicalVsanDisk", new object[] {
                        _this,
                        disks}, this.QueryObjectsOnPhysicalVsanDiskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results reach callers only if queryObjectsOnPhysicalVsanDiskCompleted is set.
        /// </summary>
        private void OnQueryObjectsOnPhysicalVsanDiskOperationCompleted(object arg) {
            if ((this.queryObjectsOnPhysicalVsanDiskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives a typed args object built from the raw Results array.
                this.queryObjectsOnPhysicalVsanDiskCompleted(this, new QueryObjectsOnPhysicalVsanDiskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] AbdicateDomOwnership(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids) {
            object[] results = this.Invoke("AbdicateDomOwnership", new object[] {
                        _this,
                        uuids});
            // The cast expects slot 0 to hold the deserialized string array.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginAbdicateDomOwnership(ManagedObjectReference _this, string[] uuids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AbdicateDomOwnership", new object[] {
                        _this,
                        uuids}, callback, asyncState);
        }
        
        public string[] EndAbdicateDomOwnership(System.IAsyncResult asyncResult) {
            // This rethrows any failure, then returns the string array from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void AbdicateDomOwnershipAsync(ManagedObjectReference _this, string[] uuids) {
            this.AbdicateDomOwnershipAsync(_this, uuids, null);
        }
        
        public void AbdicateDomOwnershipAsync(ManagedObjectReference _this, string[] uuids, object userState) {
            // The delegate is created lazily and shared by later AbdicateDomOwnershipAsync calls.
            if ((this.AbdicateDomOwnershipOperationCompleted == null)) {
                this.AbdicateDomOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbdicateDomOwnershipOperationCompleted);
            }
            this.InvokeAsync("AbdicateDomOwnership", new object[] {
                        _this,
                        uuids}, this.AbdicateDomOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through abdicateDomOwnershipCompleted only when it is attached.
        /// </summary>
        private void OnAbdicateDomOwnershipOperationCompleted(object arg) {
            if ((this.abdicateDomOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string array reaches the handler inside the Results array held by
                // AbdicateDomOwnershipCompletedEventArgs.
                this.abdicateDomOwnershipCompleted(this, new AbdicateDomOwnershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryVsanStatistics(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("labels")] string[] labels) {
            object[] results = this.Invoke("QueryVsanStatistics", new object[] {
                        _this,
                        labels});
            // The reply is one string taken from slot 0.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryVsanStatistics(ManagedObjectReference _this, string[] labels, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVsanStatistics", new object[] {
                        _this,
                        labels}, callback, asyncState);
        }
        
        public string EndQueryVsanStatistics(System.IAsyncResult asyncResult) {
            // This rethrows any failure from the call, then returns the string from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QueryVsanStatisticsAsync(ManagedObjectReference _this, string[] labels) {
            this.QueryVsanStatisticsAsync(_this, labels, null);
        }
        
        public void QueryVsanStatisticsAsync(ManagedObjectReference _this, string[] labels, object userState) {
            // The delegate is built once and reused by every QueryVsanStatisticsAsync call.
            if ((this.QueryVsanStatisticsOperationCompleted == null)) {
                this.QueryVsanStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVsanStatisticsOperationCompleted);
            }
            this.InvokeAsync("QueryVsanStatistics", new object[] {
                        _this,
                        labels}, this.QueryVsanStatisticsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised through queryVsanStatisticsCompleted only when it is non-null.
        /// </summary>
        private void OnQueryVsanStatisticsOperationCompleted(object arg) {
            if ((this.queryVsanStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unchanged, so the statistics string sits in its slot 0.
                this.queryVsanStatisticsCompleted(this, new QueryVsanStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureDomObject(ManagedObjectReference _this, string uuid, string policy) {
            // The result array is ignored, but the call still blocks until the server answers, and
            // it throws on a fault.
            this.Invoke("ReconfigureDomObject", new object[] {
                        _this,
                        uuid,
                        policy});
        }
        
        public System.IAsyncResult BeginReconfigureDomObject(ManagedObjectReference _this, string uuid, string policy, System.AsyncCallback callback, object asyncState) {
            // The three-slot array matches the order of the blocking call, so the server sees an
            // identical request.
            return this.BeginInvoke("ReconfigureDomObject", new object[] {
                        _this,
                        uuid,
                        policy}, callback, asyncState);
        }
        
        public void EndReconfigureDomObject(System.IAsyncResult asyncResult) {
            // This produces no value. Its only effects are waiting for the call to complete and
            // rethrowing any failure.
            this.EndInvoke(asyncResult);
        }
        
        public void ReconfigureDomObjectAsync(ManagedObjectReference _this, string uuid, string policy) {
            this.ReconfigureDomObjectAsync(_this, uuid, policy, null);
        }
        
        public void ReconfigureDomObjectAsync(ManagedObjectReference _this, string uuid, string policy, object userState) {
            // The delegate is created once and kept for later ReconfigureDomObjectAsync calls.
            if ((this.ReconfigureDomObjectOperationCompleted == null)) {
                this.ReconfigureDomObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDomObjectOperationCompleted);
            }
            this.InvokeAsync("ReconfigureDomObject", new object[] {
                        _this,
                        uuid,
                        policy}, this.ReconfigureDomObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is raised through reconfigureDomObjectCompleted only when it is set.
        /// </summary>
        private void OnReconfigureDomObjectOperationCompleted(object arg) {
            if ((this.reconfigureDomObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, plain AsyncCompletedEventArgs is used,
                // and handlers learn of success only by Error being null and Cancelled being
                // false.
                this.reconfigureDomObjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QuerySyncingVsanObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids) {
            object[] results = this.Invoke("QuerySyncingVsanObjects", new object[] {
                        _this,
                        uuids});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQuerySyncingVsanObjects(ManagedObjectReference _this, string[] uuids, System.AsyncCallback callback, object asyncState) {
            // This sends the same two-slot array as the blocking call.
            return this.BeginInvoke("QuerySyncingVsanObjects", new object[] {
                        _this,
                        uuids}, callback, asyncState);
        }
        
        public string EndQuerySyncingVsanObjects(System.IAsyncResult asyncResult) {
            // This rethrows any failure from the call, then returns the string from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QuerySyncingVsanObjectsAsync(ManagedObjectReference _this, string[] uuids) {
            this.QuerySyncingVsanObjectsAsync(_this, uuids, null);
        }
        
        public void QuerySyncingVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, object userState) {
            // The delegate is built on the first call and shared by later
            // QuerySyncingVsanObjectsAsync calls.
            if ((this.QuerySyncingVsanObjectsOperationCompleted == null)) {
                this.QuerySyncingVsanObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuerySyncingVsanObjectsOperationCompleted);
            }
            this.InvokeAsync("QuerySyncingVsanObjects", new object[] {
                        _this,
                        uuids}, this.QuerySyncingVsanObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises QuerySyncingVsanObjectsCompleted only when it is non-null. If nothing is
        /// attached, the outcome is dropped, including any Error.
        /// </summary>
        private void OnQuerySyncingVsanObjectsOperationCompleted(object arg) {
            if ((this.QuerySyncingVsanObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into QuerySyncingVsanObjectsCompletedEventArgs
                // together with the completion state.
                this.QuerySyncingVsanObjectsCompleted(this, new QuerySyncingVsanObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult[] RunVsanPhysicalDiskDiagnostics(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("disks")] string[] disks) {
            object[] results = this.Invoke("RunVsanPhysicalDiskDiagnostics", new object[] {
                        _this,
                        disks});
            // The cast expects slot 0 to hold the array of diagnostics result objects.
            return ((HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult[])(results[0]));
        }
        
        public System.IAsyncResult BeginRunVsanPhysicalDiskDiagnostics(ManagedObjectReference _this, string[] disks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RunVsanPhysicalDiskDiagnostics", new object[] {
                        _this,
                        disks}, callback, asyncState);
        }
        
        public HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult[] EndRunVsanPhysicalDiskDiagnostics(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure, so the cast runs only for a successful response.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult[])(results[0]));
        }
        
        public void RunVsanPhysicalDiskDiagnosticsAsync(ManagedObjectReference _this, string[] disks) {
            this.RunVsanPhysicalDiskDiagnosticsAsync(_this, disks, null);
        }
        
        public void RunVsanPhysicalDiskDiagnosticsAsync(ManagedObjectReference _this, string[] disks, object userState) {
            // The delegate is created lazily and reused by every
            // RunVsanPhysicalDiskDiagnosticsAsync call.
            if ((this.RunVsanPhysicalDiskDiagnosticsOperationCompleted == null)) {
                this.RunVsanPhysicalDiskDiagnosticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunVsanPhysicalDiskDiagnosticsOperationCompleted);
            }
            this.InvokeAsync("RunVsanPhysicalDiskDiagnostics", new object[] {
                        _this,
                        disks}, this.RunVsanPhysicalDiskDiagnosticsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises RunVsanPhysicalDiskDiagnosticsCompleted only when it is attached. Otherwise
        /// the diagnostics results and any error are discarded.
        /// </summary>
        private void OnRunVsanPhysicalDiskDiagnosticsOperationCompleted(object arg) {
            if ((this.RunVsanPhysicalDiskDiagnosticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The diagnostics array reaches the handler inside the raw Results array.
                this.RunVsanPhysicalDiskDiagnosticsCompleted(this, new RunVsanPhysicalDiskDiagnosticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string GetVsanObjExtAttrs(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids) {
            object[] results = this.Invoke("GetVsanObjExtAttrs", new object[] {
                        _this,
                        uuids});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetVsanObjExtAttrs(ManagedObjectReference _this, string[] uuids, System.AsyncCallback callback, object asyncState) {
            // The request format comes from GetVsanObjExtAttrs through the operation name, so this
            // signature needs no XML attributes.
            return this.BeginInvoke("GetVsanObjExtAttrs", new object[] {
                        _this,
                        uuids}, callback, asyncState);
        }
        
        public string EndGetVsanObjExtAttrs(System.IAsyncResult asyncResult) {
            // This rethrows any failure, then returns the single string from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetVsanObjExtAttrsAsync(ManagedObjectReference _this, string[] uuids) {
            this.GetVsanObjExtAttrsAsync(_this, uuids, null);
        }
        
        public void GetVsanObjExtAttrsAsync(ManagedObjectReference _this, string[] uuids, object userState) {
            // The delegate is built on the first call and shared by later GetVsanObjExtAttrsAsync
            // calls.
            if ((this.GetVsanObjExtAttrsOperationCompleted == null)) {
                this.GetVsanObjExtAttrsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVsanObjExtAttrsOperationCompleted);
            }
            this.InvokeAsync("GetVsanObjExtAttrs", new object[] {
                        _this,
                        uuids}, this.GetVsanObjExtAttrsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetVsanObjExtAttrsCompleted only when it is non-null. Otherwise the string
        /// result and any error are lost.
        /// </summary>
        private void OnGetVsanObjExtAttrsOperationCompleted(object arg) {
            if ((this.GetVsanObjExtAttrsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetVsanObjExtAttrsCompletedEventArgs receives the raw Results array and the
                // completion state from the base class.
                this.GetVsanObjExtAttrsCompleted(this, new GetVsanObjExtAttrsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
