/*
 * Sends SOAP requests to a host storage system object for several jobs: attaching and detaching
 * SCSI LUNs, deleting stored LUN and VFFS volume state, refreshing and rescanning, FCoE HBA
 * discovery and removal marking, and formatting, extending, destroying, mounting and unmounting
 * VFFS volumes. Each operation comes in up to four forms, and all of them pass the same object
 * array to the base protocol. The synchronous method calls Invoke. A Begin/End pair follows the
 * IAsyncResult pattern. An Async overload uses the event pattern, and a private callback raises
 * the completed event. The only shared state is the per-operation SendOrPostCallback fields, which
 * the Async overloads fill on first use and then reuse. Every request sends _this first to name
 * the target object.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// InvokeAsync runs this callback through the SendOrPostCallback it was handed, so it
        /// executes on the synchronization context captured when DetachScsiLunAsync started, for
        /// example a UI thread. Detach returns no value, so only Error, Cancelled and UserState are
        /// passed on. If no handler is subscribed, the completion is dropped.
        /// </summary>
        private void OnDetachScsiLunOperationCompleted(object arg) {
            if ((this.DetachScsiLunCompleted != null)) {
                // The arg parameter is typed object because SendOrPostCallback takes object. The
                // base class's InvokeAsync supplies an InvokeCompletedEventArgs, so the direct
                // cast recovers the error, cancel flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetachScsiLunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped: the body is one DetachScsiLunEx_Task element in
        /// urn:internalvim25 with each argument as a child, and urn:internalvim25/6.0 goes out as
        /// the SOAPAction. Every operation here uses that same action value, so on the wire only
        /// the body element tells the operations apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DetachScsiLunEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("lunUuid")] string[] lunUuid) {
            // Invoke serializes the array in parameter order, blocks until the response arrives,
            // and throws SoapException on a fault. Because of the XmlElement attribute, lunUuid is
            // written as repeated sibling lunUuid elements with no wrapper. For example, {"a","b"}
            // gives two lunUuid elements, and an empty array gives none.
            object[] results = this.Invoke("DetachScsiLunEx_Task", new object[] {
                        _this,
                        lunUuid});
            // results[0] holds the value read from the returnval element named on the method. The
            // cast assumes the response maps to ManagedObjectReference, and an invalid cast
            // surfaces here, after the request has already been sent.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that
        /// EndDetachScsiLunEx_Task needs. The callback fires when the response or a failure
        /// arrives, and asyncState comes back as the result's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginDetachScsiLunEx_Task(ManagedObjectReference _this, string[] lunUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DetachScsiLunEx_Task", new object[] {
                        _this,
                        lunUuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes only the IAsyncResult from BeginDetachScsiLunEx_Task. EndInvoke waits if the call
        /// is still running and rethrows any fault or transport error here, not in Begin.
        /// </summary>
        public ManagedObjectReference EndDetachScsiLunEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Calls started this way can't be told apart by UserState in the
        /// completed event, and CancelAsync can't single one of them out.
        /// </summary>
        public void DetachScsiLunEx_TaskAsync(ManagedObjectReference _this, string[] lunUuid) {
            this.DetachScsiLunEx_TaskAsync(_this, lunUuid, null);
        }
        
        public void DetachScsiLunEx_TaskAsync(ManagedObjectReference _this, string[] lunUuid, object userState) {
            // The delegate is built once and cached in the field, so later async detach calls
            // reuse it instead of allocating a new SendOrPostCallback each time.
            if ((this.DetachScsiLunEx_TaskOperationCompleted == null)) {
                this.DetachScsiLunEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetachScsiLunEx_TaskOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context and later posts
            // OnDetachScsiLunEx_TaskOperationCompleted to it. userState comes back in the event
            // and is also the key the base CancelAsync uses to cancel this call.
            this.InvokeAsync("DetachScsiLunEx_Task", new object[] {
                        _this,
                        lunUuid}, this.DetachScsiLunEx_TaskOperationCompleted, userState);
        }
        
        private void OnDetachScsiLunEx_TaskOperationCompleted(object arg) {
            if ((this.DetachScsiLunEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this forwards invokeArgs.Results, so
                // DetachScsiLunEx_TaskCompletedEventArgs can expose the returned reference
                // alongside Error and Cancelled.
                this.DetachScsiLunEx_TaskCompleted(this, new DetachScsiLunEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: Invoke's result array is discarded, so success shows only as the
        /// absence of an exception. lunCanonicalName is sent as one child element of the wrapped
        /// DeleteScsiLunState request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteScsiLunState(ManagedObjectReference _this, string lunCanonicalName) {
            this.Invoke("DeleteScsiLunState", new object[] {
                        _this,
                        lunCanonicalName});
        }
        
        /// <summary>
        /// Non-blocking form of DeleteScsiLunState. The returned IAsyncResult must later be passed
        /// to EndDeleteScsiLunState to observe failures.
        /// </summary>
        public System.IAsyncResult BeginDeleteScsiLunState(ManagedObjectReference _this, string lunCanonicalName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteScsiLunState", new object[] {
                        _this,
                        lunCanonicalName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but still has to be called: EndInvoke is where a fault from the delete
        /// request is rethrown.
        /// </summary>
        public void EndDeleteScsiLunState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteScsiLunStateAsync(ManagedObjectReference _this, string lunCanonicalName) {
            // Delegates with a null userState, so a handler of DeleteScsiLunStateCompleted sees
            // UserState as null.
            this.DeleteScsiLunStateAsync(_this, lunCanonicalName, null);
        }
        
        public void DeleteScsiLunStateAsync(ManagedObjectReference _this, string lunCanonicalName, object userState) {
            // Lazily creates and caches the completion delegate shared by every
            // DeleteScsiLunStateAsync call on this instance.
            if ((this.DeleteScsiLunStateOperationCompleted == null)) {
                this.DeleteScsiLunStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteScsiLunStateOperationCompleted);
            }
            this.InvokeAsync("DeleteScsiLunState", new object[] {
                        _this,
                        lunCanonicalName}, this.DeleteScsiLunStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after DeleteScsiLunState finishes. With no
        /// subscriber, the outcome, including a fault, is not reported anywhere.
        /// </summary>
        private void OnDeleteScsiLunStateOperationCompleted(object arg) {
            if ((this.DeleteScsiLunStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteScsiLunStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachScsiLun(ManagedObjectReference _this, string lunUuid) {
            // lunUuid is written as one plain element here, not as a repeated list like the
            // Ex_Task variants.
            this.Invoke("AttachScsiLun", new object[] {
                        _this,
                        lunUuid});
        }
        
        public System.IAsyncResult BeginAttachScsiLun(ManagedObjectReference _this, string lunUuid, System.AsyncCallback callback, object asyncState) {
            // Same request as AttachScsiLun without blocking. Pair it with EndAttachScsiLun using
            // the returned IAsyncResult.
            return this.BeginInvoke("AttachScsiLun", new object[] {
                        _this,
                        lunUuid}, callback, asyncState);
        }
        
        public void EndAttachScsiLun(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any error from the attach request. No
            // value is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void AttachScsiLunAsync(ManagedObjectReference _this, string lunUuid) {
            // Overload with a null userState, which the completed event reports back as UserState.
            this.AttachScsiLunAsync(_this, lunUuid, null);
        }
        
        public void AttachScsiLunAsync(ManagedObjectReference _this, string lunUuid, object userState) {
            // The completion delegate is created only when the field is still null, then reused by
            // later AttachScsiLunAsync calls.
            if ((this.AttachScsiLunOperationCompleted == null)) {
                this.AttachScsiLunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachScsiLunOperationCompleted);
            }
            // Returns immediately. The outcome arrives only through AttachScsiLunCompleted, posted
            // via the cached delegate with the given userState.
            this.InvokeAsync("AttachScsiLun", new object[] {
                        _this,
                        lunUuid}, this.AttachScsiLunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the attach outcome as an AsyncCompletedEventArgs with no result, because
        /// AttachScsiLun returns nothing.
        /// </summary>
        private void OnAttachScsiLunOperationCompleted(object arg) {
            if ((this.AttachScsiLunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachScsiLunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AttachScsiLunEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("lunUuid")] string[] lunUuid) {
            // Sends every entry of lunUuid in one request. For {"x","y","z"} the body carries
            // three sibling lunUuid elements in array order.
            object[] results = this.Invoke("AttachScsiLunEx_Task", new object[] {
                        _this,
                        lunUuid});
            // Returns the reference deserialized from returnval. A response of a different type
            // fails at this cast, not inside Invoke.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginAttachScsiLunEx_Task(ManagedObjectReference _this, string[] lunUuid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of AttachScsiLunEx_Task. The array is captured by reference in the
            // argument array, so changing it before serialization happens is best avoided.
            return this.BeginInvoke("AttachScsiLunEx_Task", new object[] {
                        _this,
                        lunUuid}, callback, asyncState);
        }
        
        public ManagedObjectReference EndAttachScsiLunEx_Task(System.IAsyncResult asyncResult) {
            // Unwraps results[0] exactly as the synchronous form does. Faults surface as
            // exceptions from EndInvoke before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void AttachScsiLunEx_TaskAsync(ManagedObjectReference _this, string[] lunUuid) {
            this.AttachScsiLunEx_TaskAsync(_this, lunUuid, null);
        }
        
        public void AttachScsiLunEx_TaskAsync(ManagedObjectReference _this, string[] lunUuid, object userState) {
            // Reuses one cached callback for all AttachScsiLunEx_TaskAsync calls, creating it on
            // the first call only.
            if ((this.AttachScsiLunEx_TaskOperationCompleted == null)) {
                this.AttachScsiLunEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachScsiLunEx_TaskOperationCompleted);
            }
            this.InvokeAsync("AttachScsiLunEx_Task", new object[] {
                        _this,
                        lunUuid}, this.AttachScsiLunEx_TaskOperationCompleted, userState);
        }
        
        private void OnAttachScsiLunEx_TaskOperationCompleted(object arg) {
            if ((this.AttachScsiLunEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes invokeArgs.Results along so AttachScsiLunEx_TaskCompletedEventArgs can
                // hand the returned reference to the handler.
                this.AttachScsiLunEx_TaskCompleted(this, new AttachScsiLunEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshStorageSystem(ManagedObjectReference _this) {
            this.Invoke("RefreshStorageSystem", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRefreshStorageSystem(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the refresh without blocking. EndRefreshStorageSystem must receive the
            // returned IAsyncResult to surface errors.
            return this.BeginInvoke("RefreshStorageSystem", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndRefreshStorageSystem(System.IAsyncResult asyncResult) {
            // No result to return, but this is where a refresh fault is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshStorageSystemAsync(ManagedObjectReference _this) {
            this.RefreshStorageSystemAsync(_this, null);
        }
        
        public void RefreshStorageSystemAsync(ManagedObjectReference _this, object userState) {
            // Caches the completion delegate on first use.
            if ((this.RefreshStorageSystemOperationCompleted == null)) {
                this.RefreshStorageSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStorageSystemOperationCompleted);
            }
            // The argument array has a single entry, matching the one-parameter signature of the
            // synchronous RefreshStorageSystem.
            this.InvokeAsync("RefreshStorageSystem", new object[] {
                        _this}, this.RefreshStorageSystemOperationCompleted, userState);
        }
        
        private void OnRefreshStorageSystemOperationCompleted(object arg) {
            // Raises RefreshStorageSystemCompleted with error, cancel flag and user state only.
            // Nothing is raised when no handler is attached.
            if ((this.RefreshStorageSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshStorageSystemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DiscoverFcoeHbas(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec) {
            this.Invoke("DiscoverFcoeHbas", new object[] {
                        _this,
                        fcoeSpec});
        }
        
        public System.IAsyncResult BeginDiscoverFcoeHbas(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking discovery request. The spec object is read when the request is
            // serialized, not when Begin returns.
            return this.BeginInvoke("DiscoverFcoeHbas", new object[] {
                        _this,
                        fcoeSpec}, callback, asyncState);
        }
        
        public void EndDiscoverFcoeHbas(System.IAsyncResult asyncResult) {
            // Rethrows any error from the discovery request. Discards the empty result array.
            this.EndInvoke(asyncResult);
        }
        
        public void DiscoverFcoeHbasAsync(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec) {
            this.DiscoverFcoeHbasAsync(_this, fcoeSpec, null);
        }
        
        public void DiscoverFcoeHbasAsync(ManagedObjectReference _this, FcoeConfigFcoeSpecification fcoeSpec, object userState) {
            // Lazily builds and caches the callback used by every DiscoverFcoeHbasAsync call.
            if ((this.DiscoverFcoeHbasOperationCompleted == null)) {
                this.DiscoverFcoeHbasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscoverFcoeHbasOperationCompleted);
            }
            this.InvokeAsync("DiscoverFcoeHbas", new object[] {
                        _this,
                        fcoeSpec}, this.DiscoverFcoeHbasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the discovery outcome without results, because DiscoverFcoeHbas returns
        /// nothing.
        /// </summary>
        private void OnDiscoverFcoeHbasOperationCompleted(object arg) {
            if ((this.DiscoverFcoeHbasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscoverFcoeHbasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkForRemoval(ManagedObjectReference _this, string hbaName, bool remove) {
            // Argument order must match hbaName then remove, because the wrapped serializer maps
            // array entries to parameters by position.
            this.Invoke("MarkForRemoval", new object[] {
                        _this,
                        hbaName,
                        remove});
        }
        
        public System.IAsyncResult BeginMarkForRemoval(ManagedObjectReference _this, string hbaName, bool remove, System.AsyncCallback callback, object asyncState) {
            // Same three-argument request without blocking. The bool is boxed into the object
            // array.
            return this.BeginInvoke("MarkForRemoval", new object[] {
                        _this,
                        hbaName,
                        remove}, callback, asyncState);
        }
        
        public void EndMarkForRemoval(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MarkForRemovalAsync(ManagedObjectReference _this, string hbaName, bool remove) {
            this.MarkForRemovalAsync(_this, hbaName, remove, null);
        }
        
        public void MarkForRemovalAsync(ManagedObjectReference _this, string hbaName, bool remove, object userState) {
            // Creates the shared MarkForRemoval completion delegate once and keeps it for reuse.
            if ((this.MarkForRemovalOperationCompleted == null)) {
                this.MarkForRemovalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkForRemovalOperationCompleted);
            }
            this.InvokeAsync("MarkForRemoval", new object[] {
                        _this,
                        hbaName,
                        remove}, this.MarkForRemovalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only error, cancellation and user state reach MarkForRemovalCompleted, since the
        /// operation has no return value.
        /// </summary>
        private void OnMarkForRemovalOperationCompleted(object arg) {
            if ((this.MarkForRemovalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkForRemovalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVffsVolume FormatVffs(ManagedObjectReference _this, HostVffsSpec createSpec) {
            object[] results = this.Invoke("FormatVffs", new object[] {
                        _this,
                        createSpec});
            // results[0] is the returnval element deserialized as HostVffsVolume. A mismatch fails
            // at the cast.
            return ((HostVffsVolume)(results[0]));
        }
        
        public System.IAsyncResult BeginFormatVffs(ManagedObjectReference _this, HostVffsSpec createSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FormatVffs", new object[] {
                        _this,
                        createSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same HostVffsVolume the synchronous call would. EndInvoke rethrows faults
        /// before the cast is reached.
        /// </summary>
        public HostVffsVolume EndFormatVffs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVffsVolume)(results[0]));
        }
        
        public void FormatVffsAsync(ManagedObjectReference _this, HostVffsSpec createSpec) {
            this.FormatVffsAsync(_this, createSpec, null);
        }
        
        public void FormatVffsAsync(ManagedObjectReference _this, HostVffsSpec createSpec, object userState) {
            // Caches the FormatVffs completion delegate on first use.
            if ((this.FormatVffsOperationCompleted == null)) {
                this.FormatVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFormatVffsOperationCompleted);
            }
            this.InvokeAsync("FormatVffs", new object[] {
                        _this,
                        createSpec}, this.FormatVffsOperationCompleted, userState);
        }
        
        private void OnFormatVffsOperationCompleted(object arg) {
            if ((this.FormatVffsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes invokeArgs.Results so FormatVffsCompletedEventArgs can expose the
                // formatted volume to the handler.
                this.FormatVffsCompleted(this, new FormatVffsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExtendVffs(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec) {
            // Four arguments are serialized in the order _this, vffsPath, devicePath, spec.
            // Swapping the two strings would compile and still send the wrong values, because both
            // are plain strings.
            this.Invoke("ExtendVffs", new object[] {
                        _this,
                        vffsPath,
                        devicePath,
                        spec});
        }
        
        public System.IAsyncResult BeginExtendVffs(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking extend. All four arguments are placed into the array in the same order
            // as the synchronous form.
            return this.BeginInvoke("ExtendVffs", new object[] {
                        _this,
                        vffsPath,
                        devicePath,
                        spec}, callback, asyncState);
        }
        
        public void EndExtendVffs(System.IAsyncResult asyncResult) {
            // Rethrows any error from the extend request. There is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        public void ExtendVffsAsync(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec) {
            this.ExtendVffsAsync(_this, vffsPath, devicePath, spec, null);
        }
        
        public void ExtendVffsAsync(ManagedObjectReference _this, string vffsPath, string devicePath, HostDiskPartitionSpec spec, object userState) {
            // Builds the ExtendVffs completion delegate only once per instance.
            if ((this.ExtendVffsOperationCompleted == null)) {
                this.ExtendVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendVffsOperationCompleted);
            }
            this.InvokeAsync("ExtendVffs", new object[] {
                        _this,
                        vffsPath,
                        devicePath,
                        spec}, this.ExtendVffsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the extend outcome without results, because ExtendVffs returns nothing.
        /// </summary>
        private void OnExtendVffsOperationCompleted(object arg) {
            if ((this.ExtendVffsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendVffsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyVffs(ManagedObjectReference _this, string vffsPath) {
            // Sends only the path of the volume to destroy alongside _this. No value comes back,
            // so an exception is the only failure signal.
            this.Invoke("DestroyVffs", new object[] {
                        _this,
                        vffsPath});
        }
        
        public System.IAsyncResult BeginDestroyVffs(ManagedObjectReference _this, string vffsPath, System.AsyncCallback callback, object asyncState) {
            // Starts the destroy without blocking. EndDestroyVffs must be called to learn whether
            // it failed.
            return this.BeginInvoke("DestroyVffs", new object[] {
                        _this,
                        vffsPath}, callback, asyncState);
        }
        
        public void EndDestroyVffs(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyVffsAsync(ManagedObjectReference _this, string vffsPath) {
            this.DestroyVffsAsync(_this, vffsPath, null);
        }
        
        public void DestroyVffsAsync(ManagedObjectReference _this, string vffsPath, object userState) {
            // Lazily creates and caches the DestroyVffs completion delegate.
            if ((this.DestroyVffsOperationCompleted == null)) {
                this.DestroyVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyVffsOperationCompleted);
            }
            this.InvokeAsync("DestroyVffs", new object[] {
                        _this,
                        vffsPath}, this.DestroyVffsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards error, cancellation and user state to DestroyVffsCompleted, if subscribed.
        /// </summary>
        private void OnDestroyVffsOperationCompleted(object arg) {
            if ((this.DestroyVffsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DestroyVffsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MountVffsVolume(ManagedObjectReference _this, string vffsUuid) {
            this.Invoke("MountVffsVolume", new object[] {
                        _this,
                        vffsUuid});
        }
        
        public System.IAsyncResult BeginMountVffsVolume(ManagedObjectReference _this, string vffsUuid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking mount. Pair it with EndMountVffsVolume.
            return this.BeginInvoke("MountVffsVolume", new object[] {
                        _this,
                        vffsUuid}, callback, asyncState);
        }
        
        public void EndMountVffsVolume(System.IAsyncResult asyncResult) {
            // Rethrows a mount fault. Nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void MountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid) {
            this.MountVffsVolumeAsync(_this, vffsUuid, null);
        }
        
        public void MountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid, object userState) {
            // Creates the mount completion delegate on first use and reuses it afterwards.
            if ((this.MountVffsVolumeOperationCompleted == null)) {
                this.MountVffsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountVffsVolumeOperationCompleted);
            }
            this.InvokeAsync("MountVffsVolume", new object[] {
                        _this,
                        vffsUuid}, this.MountVffsVolumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler in mountVffsVolumeCompleted, any error is lost.
        /// </summary>
        private void OnMountVffsVolumeOperationCompleted(object arg) {
            if ((this.mountVffsVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds a plain AsyncCompletedEventArgs because mounting returns nothing.
                // UserState lets a handler match this completion to the userState given to
                // MountVffsVolumeAsync.
                this.mountVffsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnmountVffsVolume(ManagedObjectReference _this, string vffsUuid) {
            // Takes the same vffsUuid shape as MountVffsVolume, so the two calls can share the
            // same identifier.
            this.Invoke("UnmountVffsVolume", new object[] {
                        _this,
                        vffsUuid});
        }
        
        public System.IAsyncResult BeginUnmountVffsVolume(ManagedObjectReference _this, string vffsUuid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking unmount. Faults appear only when EndUnmountVffsVolume is called.
            return this.BeginInvoke("UnmountVffsVolume", new object[] {
                        _this,
                        vffsUuid}, callback, asyncState);
        }
        
        public void EndUnmountVffsVolume(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UnmountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid) {
            this.UnmountVffsVolumeAsync(_this, vffsUuid, null);
        }
        
        public void UnmountVffsVolumeAsync(ManagedObjectReference _this, string vffsUuid, object userState) {
            // Caches the unmount completion delegate after the first call.
            if ((this.UnmountVffsVolumeOperationCompleted == null)) {
                this.UnmountVffsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountVffsVolumeOperationCompleted);
            }
            this.InvokeAsync("UnmountVffsVolume", new object[] {
                        _this,
                        vffsUuid}, this.UnmountVffsVolumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler in unmountVffsVolumeCompleted, any error is lost.
        /// </summary>
        private void OnUnmountVffsVolumeOperationCompleted(object arg) {
            if ((this.unmountVffsVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports the unmount outcome with no result payload, carrying the caller's
                // userState back.
                this.unmountVffsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVffsVolumeState(ManagedObjectReference _this, string vffsUuid) {
            // Sends vffsUuid to delete stored state for that volume. The void return means only an
            // exception signals failure.
            this.Invoke("DeleteVffsVolumeState", new object[] {
                        _this,
                        vffsUuid});
        }
        
        public System.IAsyncResult BeginDeleteVffsVolumeState(ManagedObjectReference _this, string vffsUuid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. EndDeleteVffsVolumeState rethrows any error.
            return this.BeginInvoke("DeleteVffsVolumeState", new object[] {
                        _this,
                        vffsUuid}, callback, asyncState);
        }
        
        public void EndDeleteVffsVolumeState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteVffsVolumeStateAsync(ManagedObjectReference _this, string vffsUuid) {
            this.DeleteVffsVolumeStateAsync(_this, vffsUuid, null);
        }
        
        public void DeleteVffsVolumeStateAsync(ManagedObjectReference _this, string vffsUuid, object userState) {
            // Builds and caches the completion delegate the first time DeleteVffsVolumeStateAsync
            // runs.
            if ((this.DeleteVffsVolumeStateOperationCompleted == null)) {
                this.DeleteVffsVolumeStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVffsVolumeStateOperationCompleted);
            }
            this.InvokeAsync("DeleteVffsVolumeState", new object[] {
                        _this,
                        vffsUuid}, this.DeleteVffsVolumeStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler in deleteVffsVolumeStateCompleted, any error is lost.
        /// </summary>
        private void OnDeleteVffsVolumeStateOperationCompleted(object arg) {
            if ((this.deleteVffsVolumeStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes no result, because DeleteVffsVolumeState returns nothing. Only error,
                // cancel flag and user state reach the handler.
                this.deleteVffsVolumeStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RescanVffs(ManagedObjectReference _this) {
            // Like RefreshStorageSystem, this sends only _this, and success is signalled by the
            // absence of an exception.
            this.Invoke("RescanVffs", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRescanVffs(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the rescan without blocking. The IAsyncResult must go to EndRescanVffs.
            return this.BeginInvoke("RescanVffs", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndRescanVffs(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any rescan fault.
            this.EndInvoke(asyncResult);
        }
        
        public void RescanVffsAsync(ManagedObjectReference _this) {
            // Uses a null userState, so the completion can't be matched to a specific call by
            // state.
            this.RescanVffsAsync(_this, null);
        }
        
        public void RescanVffsAsync(ManagedObjectReference _this, object userState) {
            // Caches the rescan completion delegate on first use, so repeated RescanVffsAsync
            // calls share one callback.
            if ((this.RescanVffsOperationCompleted == null)) {
                this.RescanVffsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanVffsOperationCompleted);
            }
            // Returns at once. The result is delivered later through RescanVffsOperationCompleted
            // on the captured synchronization context, together with userState.
            this.InvokeAsync("RescanVffs", new object[] {
                        _this}, this.RescanVffsOperationCompleted, userState);
        }
    }
}
