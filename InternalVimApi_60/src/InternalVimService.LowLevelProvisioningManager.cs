/*
 * Client-side SOAP calls for a host's low-level provisioning operations, grouped into one part of
 * a partial proxy class. Each remote operation is exposed in three styles that share a single wire
 * operation name: a blocking call through Invoke, a Begin/End pair over IAsyncResult, and an
 * event-based Async method whose completion is routed through a lazily created SendOrPostCallback
 * field. That field points at a private On...Completed method, which wraps the raw
 * InvokeCompletedEventArgs in a typed argument object and raises the matching handler field only
 * if one is attached. Every request carries the target object reference `_this` as its first
 * parameter, followed by the operation's own arguments in declaration order.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the call without blocking the caller. The userState object is handed back in the
        /// completion arguments and is the key CancelAsync uses to find this pending call.
        /// </summary>
        public void LLPMReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec configSpec, object userState) {
            // The completion delegate is built on the first Async call and kept in the field, so
            // later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.LLPMReconfigVM_TaskOperationCompleted == null)) {
                this.LLPMReconfigVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLLPMReconfigVM_TaskOperationCompleted);
            }
            // The object array must match the server parameter order, here `_this` then
            // configSpec, because the serializer maps array positions onto the request's child
            // elements. The callback is posted through the SynchronizationContext captured when
            // the call starts, so a UI caller gets the completion on its own thread.
            this.InvokeAsync("LLPMReconfigVM_Task", new object[] {
                        _this,
                        configSpec}, this.LLPMReconfigVM_TaskOperationCompleted, userState);
        }
        /// <summary>
        /// Runs when the asynchronous exchange ends, whether it succeeded, failed or was cancelled.
        /// It converts the framework's generic result into the operation's typed event arguments.
        /// </summary>
        private void OnLLPMReconfigVM_TaskOperationCompleted(object arg) {
            // When nothing is subscribed to this handler field, the reply, including any error it
            // carries, is dropped without notice.
            if ((this.aca != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // does not fail for callbacks that come through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. When Error
                // is set, the Results array carries no usable reply value.
                this.aca(this, new LLPMReconfigVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is the SOAPAction header value, and the request and
        /// response body elements use the urn:internalvim25 namespace. With Wrapped style, the
        /// parameters become child elements of a single element named after the operation, and the
        /// return value is read from a child named returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReloadDisks_Task(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("target")] string[] target) {
            // Blocks until the reply arrives. A SOAP fault from the server surfaces here as a
            // SoapException rather than as a return value.
            object[] results = this.Invoke("ReloadDisks_Task", new object[] {
                        _this,
                        vm,
                        target});
            // The reply's only part is the returnval element, which lands in slot 0 of the results
            // array. For example, a reply holding one object reference yields results.Length == 1
            // and that reference is returned.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. The callback runs on a pool thread with no
        /// context marshalling, and the returned handle must later be passed to
        /// EndReloadDisks_Task.
        /// </summary>
        public System.IAsyncResult BeginReloadDisks_Task(ManagedObjectReference _this, ManagedObjectReference vm, string[] target, System.AsyncCallback callback, object asyncState) {
            // Because target is marked XmlElement("target"), an array such as {"a","b"} is written
            // as two sibling target elements directly inside the request element, with no wrapping
            // array element around them.
            return this.BeginInvoke("ReloadDisks_Task", new object[] {
                        _this,
                        vm,
                        target}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginReloadDisks_Task finishes. Any transport error or
        /// SOAP fault is rethrown here instead of in the Begin call.
        /// </summary>
        public ManagedObjectReference EndReloadDisks_Task(System.IAsyncResult asyncResult) {
            // The asyncResult must be the handle returned by this proxy's BeginInvoke, because
            // EndInvoke uses it to locate the pending reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that do not need to tell concurrent calls apart. It passes a null
        /// userState.
        /// </summary>
        public void ReloadDisks_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, string[] target) {
            this.ReloadDisks_TaskAsync(_this, vm, target, null);
        }
        
        /// <summary>
        /// Event-based variant of ReloadDisks_Task. The outcome arrives through
        /// OnReloadDisks_TaskOperationCompleted and not as a return value.
        /// </summary>
        public void ReloadDisks_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, string[] target, object userState) {
            // Same lazy, reused delegate scheme as the other Async methods, but with its own
            // field, so each operation keeps its own completion route.
            if ((this.ReloadDisks_TaskOperationCompleted == null)) {
                this.ReloadDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReloadDisks_TaskOperationCompleted);
            }
            // The argument order `_this`, vm, target must match the synchronous ReloadDisks_Task.
            // Otherwise the serialized request would differ between the sync and async paths.
            this.InvokeAsync("ReloadDisks_Task", new object[] {
                        _this,
                        vm,
                        target}, this.ReloadDisks_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into ReloadDisks_TaskCompletedEventArgs and raises the
        /// acb handler field.
        /// </summary>
        private void OnReloadDisks_TaskOperationCompleted(object arg) {
            // With no delegate in acb, the completion is ignored.
            if ((this.acb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to the handler is this proxy instance, so one handler can
                // serve several proxies.
                this.acb(this, new ReloadDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference LowLevelConsolidateDisks_Task(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("disks")] VirtualDisk[] disks) {
            // Sends vm and the disks array in one request. Because disks is marked
            // XmlElement("disks"), each VirtualDisk becomes its own repeated disks element.
            object[] results = this.Invoke("LowLevelConsolidateDisks_Task", new object[] {
                        _this,
                        vm,
                        disks});
            // The reference from the returnval element is in slot 0. This method does not check
            // its type beyond the cast, which throws InvalidCastException if the deserialized
            // object is not a ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the consolidation request. The asyncState is returned unchanged on
        /// the IAsyncResult for the callback to read.
        /// </summary>
        public System.IAsyncResult BeginLowLevelConsolidateDisks_Task(ManagedObjectReference _this, ManagedObjectReference vm, VirtualDisk[] disks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LowLevelConsolidateDisks_Task", new object[] {
                        _this,
                        vm,
                        disks}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with a handle from BeginLowLevelConsolidateDisks_Task. Failures of the
        /// remote call are thrown from here.
        /// </summary>
        public ManagedObjectReference EndLowLevelConsolidateDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void LowLevelConsolidateDisks_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, VirtualDisk[] disks) {
            this.LowLevelConsolidateDisks_TaskAsync(_this, vm, disks, null);
        }
        
        /// <summary>
        /// Event-based consolidation request. Completion is delivered through the acc handler
        /// field.
        /// </summary>
        public void LowLevelConsolidateDisks_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, VirtualDisk[] disks, object userState) {
            if ((this.LowLevelConsolidateDisks_TaskOperationCompleted == null)) {
                this.LowLevelConsolidateDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLowLevelConsolidateDisks_TaskOperationCompleted);
            }
            // The parameter array is built the same way as in the blocking and Begin forms, so all
            // three send identical request bodies.
            this.InvokeAsync("LowLevelConsolidateDisks_Task", new object[] {
                        _this,
                        vm,
                        disks}, this.LowLevelConsolidateDisks_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework result into LowLevelConsolidateDisks_TaskCompletedEventArgs before
        /// raising acc.
        /// </summary>
        private void OnLowLevelConsolidateDisks_TaskOperationCompleted(object arg) {
            // When no delegate is stored in acc, the result is dropped.
            if ((this.acc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.acc(this, new LowLevelConsolidateDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RelayoutSnapshots_Task(ManagedObjectReference _this, string vmPathName, [System.Xml.Serialization.XmlElementAttribute("layoutSpec")] HostLowLevelProvisioningManagerSnapshotLayoutSpec[] layoutSpec) {
            // Second parameter is a plain string path, serialized as a vmPathName element. The
            // layoutSpec array is flattened into repeated layoutSpec elements, so an empty array
            // sends no layoutSpec element at all.
            object[] results = this.Invoke("RelayoutSnapshots_Task", new object[] {
                        _this,
                        vmPathName,
                        layoutSpec});
            // Returns the reference carried in returnval from slot 0 of the reply.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form of RelayoutSnapshots_Task, with the same three request parameters in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginRelayoutSnapshots_Task(ManagedObjectReference _this, string vmPathName, HostLowLevelProvisioningManagerSnapshotLayoutSpec[] layoutSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RelayoutSnapshots_Task", new object[] {
                        _this,
                        vmPathName,
                        layoutSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and rethrows any fault raised by the server.
        /// </summary>
        public ManagedObjectReference EndRelayoutSnapshots_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void RelayoutSnapshots_TaskAsync(ManagedObjectReference _this, string vmPathName, HostLowLevelProvisioningManagerSnapshotLayoutSpec[] layoutSpec) {
            this.RelayoutSnapshots_TaskAsync(_this, vmPathName, layoutSpec, null);
        }
        
        /// <summary>
        /// Event-based snapshot relayout. The result is routed to the acd handler field.
        /// </summary>
        public void RelayoutSnapshots_TaskAsync(ManagedObjectReference _this, string vmPathName, HostLowLevelProvisioningManagerSnapshotLayoutSpec[] layoutSpec, object userState) {
            if ((this.RelayoutSnapshots_TaskOperationCompleted == null)) {
                this.RelayoutSnapshots_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelayoutSnapshots_TaskOperationCompleted);
            }
            // Uses the shared RelayoutSnapshots_TaskOperationCompleted delegate created on the
            // first call just above.
            this.InvokeAsync("RelayoutSnapshots_Task", new object[] {
                        _this,
                        vmPathName,
                        layoutSpec}, this.RelayoutSnapshots_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds RelayoutSnapshots_TaskCompletedEventArgs from the raw completion and raises acd
        /// when it is set.
        /// </summary>
        private void OnRelayoutSnapshots_TaskOperationCompleted(object arg) {
            if ((this.acd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.acd(this, new RelayoutSnapshots_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostLowLevelProvisioningManagerFileReserveResult[] LowLevelReserveFiles(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] HostLowLevelProvisioningManagerFileReserveSpec[] spec) {
            // Unlike the _Task methods, this one returns its data directly. The reply's returnval
            // elements are deserialized into an array of reserve results.
            object[] results = this.Invoke("LowLevelReserveFiles", new object[] {
                        _this,
                        spec});
            // Slot 0 holds the whole array, because the serializer gathers all returnval elements
            // into a single array-typed value. Two returnval elements become an array of length 2.
            return ((HostLowLevelProvisioningManagerFileReserveResult[])(results[0]));
        }
        
        /// <summary>
        /// Begin form for reserving files. The spec array is sent as repeated spec elements.
        /// </summary>
        public System.IAsyncResult BeginLowLevelReserveFiles(ManagedObjectReference _this, HostLowLevelProvisioningManagerFileReserveSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LowLevelReserveFiles", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same array shape as the blocking LowLevelReserveFiles, once the asynchronous
        /// call has finished.
        /// </summary>
        public HostLowLevelProvisioningManagerFileReserveResult[] EndLowLevelReserveFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostLowLevelProvisioningManagerFileReserveResult[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for LowLevelReserveFilesAsync.
        /// </summary>
        public void LowLevelReserveFilesAsync(ManagedObjectReference _this, HostLowLevelProvisioningManagerFileReserveSpec[] spec) {
            this.LowLevelReserveFilesAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Event-based file reservation. The typed result reaches subscribers of
        /// lowLevelReserveFilesCompleted.
        /// </summary>
        public void LowLevelReserveFilesAsync(ManagedObjectReference _this, HostLowLevelProvisioningManagerFileReserveSpec[] spec, object userState) {
            if ((this.LowLevelReserveFilesOperationCompleted == null)) {
                this.LowLevelReserveFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLowLevelReserveFilesOperationCompleted);
            }
            // Queues the request with the reused completion delegate and the caller's userState.
            this.InvokeAsync("LowLevelReserveFiles", new object[] {
                        _this,
                        spec}, this.LowLevelReserveFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises lowLevelReserveFilesCompleted with LowLevelReserveFilesCompletedEventArgs, which
        /// carries the results array for the subscriber to read.
        /// </summary>
        private void OnLowLevelReserveFilesOperationCompleted(object arg) {
            // A missing subscriber means the reserve results are discarded.
            if ((this.lowLevelReserveFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lowLevelReserveFilesCompleted(this, new LowLevelReserveFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostLowLevelProvisioningManagerFileDeleteResult[] LowLevelDeleteFiles(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] HostLowLevelProvisioningManagerFileDeleteSpec[] spec) {
            // Sends the delete specs and returns one result array, built the same way as
            // LowLevelReserveFiles.
            object[] results = this.Invoke("LowLevelDeleteFiles", new object[] {
                        _this,
                        spec});
            // The array deserialized from the returnval elements is taken from slot 0.
            return ((HostLowLevelProvisioningManagerFileDeleteResult[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of LowLevelDeleteFiles. Its handle must be finished with
        /// EndLowLevelDeleteFiles.
        /// </summary>
        public System.IAsyncResult BeginLowLevelDeleteFiles(ManagedObjectReference _this, HostLowLevelProvisioningManagerFileDeleteSpec[] spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LowLevelDeleteFiles", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on the pending delete call and returns its result array, or throws the error the
        /// call produced.
        /// </summary>
        public HostLowLevelProvisioningManagerFileDeleteResult[] EndLowLevelDeleteFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostLowLevelProvisioningManagerFileDeleteResult[])(results[0]));
        }
        
        /// <summary>
        /// Overload without userState, which passes null.
        /// </summary>
        public void LowLevelDeleteFilesAsync(ManagedObjectReference _this, HostLowLevelProvisioningManagerFileDeleteSpec[] spec) {
            this.LowLevelDeleteFilesAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Event-based delete. The outcome is delivered to lowLevelDeleteFilesCompleted.
        /// </summary>
        public void LowLevelDeleteFilesAsync(ManagedObjectReference _this, HostLowLevelProvisioningManagerFileDeleteSpec[] spec, object userState) {
            if ((this.LowLevelDeleteFilesOperationCompleted == null)) {
                this.LowLevelDeleteFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLowLevelDeleteFilesOperationCompleted);
            }
            // The delegate stored in LowLevelDeleteFilesOperationCompleted is reused for every
            // later delete call.
            this.InvokeAsync("LowLevelDeleteFiles", new object[] {
                        _this,
                        spec}, this.LowLevelDeleteFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in LowLevelDeleteFilesCompletedEventArgs and raises the handler if
        /// one is attached.
        /// </summary>
        private void OnLowLevelDeleteFilesOperationCompleted(object arg) {
            if ((this.lowLevelDeleteFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lowLevelDeleteFilesCompleted(this, new LowLevelDeleteFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference LowLevelExtractNvramContent_Task(ManagedObjectReference _this, string checkpointFile, string nvramFile) {
            // Both file arguments are plain strings, serialized as checkpointFile and nvramFile
            // elements in that order.
            object[] results = this.Invoke("LowLevelExtractNvramContent_Task", new object[] {
                        _this,
                        checkpointFile,
                        nvramFile});
            // Slot 0 holds the ManagedObjectReference read from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same two string arguments.
        /// </summary>
        public System.IAsyncResult BeginLowLevelExtractNvramContent_Task(ManagedObjectReference _this, string checkpointFile, string nvramFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LowLevelExtractNvramContent_Task", new object[] {
                        _this,
                        checkpointFile,
                        nvramFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and casts slot 0 to the returned reference.
        /// </summary>
        public ManagedObjectReference EndLowLevelExtractNvramContent_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LowLevelExtractNvramContent_TaskAsync(ManagedObjectReference _this, string checkpointFile, string nvramFile) {
            this.LowLevelExtractNvramContent_TaskAsync(_this, checkpointFile, nvramFile, null);
        }
        
        /// <summary>
        /// Event-based NVRAM extraction. The completion is raised through the acg handler field.
        /// </summary>
        public void LowLevelExtractNvramContent_TaskAsync(ManagedObjectReference _this, string checkpointFile, string nvramFile, object userState) {
            if ((this.LowLevelExtractNvramContent_TaskOperationCompleted == null)) {
                this.LowLevelExtractNvramContent_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLowLevelExtractNvramContent_TaskOperationCompleted);
            }
            // Request order is `_this`, checkpointFile, nvramFile, identical to the blocking form.
            this.InvokeAsync("LowLevelExtractNvramContent_Task", new object[] {
                        _this,
                        checkpointFile,
                        nvramFile}, this.LowLevelExtractNvramContent_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion to LowLevelExtractNvramContent_TaskCompletedEventArgs
        /// and raises acg when it is non-null.
        /// </summary>
        private void OnLowLevelExtractNvramContent_TaskOperationCompleted(object arg) {
            if ((this.acg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.acg(this, new LowLevelExtractNvramContent_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute here because the operation returns nothing. Only the
        /// request is described.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureServiceConsoleReservation(ManagedObjectReference _this, long cfgBytes) {
            // The reply array is not read. Success is signalled only by the absence of an
            // exception, and cfgBytes travels as a 64-bit integer element.
            this.Invoke("ReconfigureServiceConsoleReservation", new object[] {
                        _this,
                        cfgBytes});
        }
        
        /// <summary>
        /// Begin form of the reservation change. The IAsyncResult still has to be finished with
        /// EndReconfigureServiceConsoleReservation to observe failures.
        /// </summary>
        public System.IAsyncResult BeginReconfigureServiceConsoleReservation(ManagedObjectReference _this, long cfgBytes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureServiceConsoleReservation", new object[] {
                        _this,
                        cfgBytes}, callback, asyncState);
        }
        
        /// <summary>
        /// The result is discarded. The call exists so that a fault from the server is rethrown to
        /// the caller.
        /// </summary>
        public void EndReconfigureServiceConsoleReservation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ReconfigureServiceConsoleReservationAsync(ManagedObjectReference _this, long cfgBytes) {
            this.ReconfigureServiceConsoleReservationAsync(_this, cfgBytes, null);
        }
        
        /// <summary>
        /// Event-based reservation change. Completion goes to
        /// reconfigureServiceConsoleReservationCompleted.
        /// </summary>
        public void ReconfigureServiceConsoleReservationAsync(ManagedObjectReference _this, long cfgBytes, object userState) {
            if ((this.ReconfigureServiceConsoleReservationOperationCompleted == null)) {
                this.ReconfigureServiceConsoleReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureServiceConsoleReservationOperationCompleted);
            }
            this.InvokeAsync("ReconfigureServiceConsoleReservation", new object[] {
                        _this,
                        cfgBytes}, this.ReconfigureServiceConsoleReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Since the operation has no return value, the plain AsyncCompletedEventArgs is enough and
        /// Results is not forwarded.
        /// </summary>
        private void OnReconfigureServiceConsoleReservationOperationCompleted(object arg) {
            if ((this.reconfigureServiceConsoleReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers learn the outcome only from Error and Cancelled on the arguments.
                this.reconfigureServiceConsoleReservationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureVirtualMachineReservation(ManagedObjectReference _this, VirtualMachineMemoryReservationSpec spec) {
            // Sends the memory reservation spec and ignores the empty reply. Errors surface as
            // exceptions.
            this.Invoke("ReconfigureVirtualMachineReservation", new object[] {
                        _this,
                        spec});
        }
        
        /// <summary>
        /// Begin form taking the same spec object.
        /// </summary>
        public System.IAsyncResult BeginReconfigureVirtualMachineReservation(ManagedObjectReference _this, VirtualMachineMemoryReservationSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigureVirtualMachineReservation", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous reservation call and rethrows any failure it produced.
        /// </summary>
        public void EndReconfigureVirtualMachineReservation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ReconfigureVirtualMachineReservationAsync(ManagedObjectReference _this, VirtualMachineMemoryReservationSpec spec) {
            this.ReconfigureVirtualMachineReservationAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Event-based variant whose completion is raised on
        /// reconfigureVirtualMachineReservationCompleted.
        /// </summary>
        public void ReconfigureVirtualMachineReservationAsync(ManagedObjectReference _this, VirtualMachineMemoryReservationSpec spec, object userState) {
            if ((this.ReconfigureVirtualMachineReservationOperationCompleted == null)) {
                this.ReconfigureVirtualMachineReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureVirtualMachineReservationOperationCompleted);
            }
            this.InvokeAsync("ReconfigureVirtualMachineReservation", new object[] {
                        _this,
                        spec}, this.ReconfigureVirtualMachineReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and userState, because there is no result value to
        /// forward.
        /// </summary>
        private void OnReconfigureVirtualMachineReservationOperationCompleted(object arg) {
            if ((this.reconfigureVirtualMachineReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reconfigureVirtualMachineReservationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public MessageBusProxyInfo RetrieveMessageBusProxyInfo(ManagedObjectReference _this) {
            // The request carries only the `_this` reference, so the wrapped request element has a
            // single child.
            object[] results = this.Invoke("RetrieveMessageBusProxyInfo", new object[] {
                        _this});
            // The proxy info object comes from returnval in slot 0 of the reply.
            return ((MessageBusProxyInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin form with no operation-specific arguments.
        /// </summary>
        public System.IAsyncResult BeginRetrieveMessageBusProxyInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveMessageBusProxyInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and returns the deserialized proxy info, or rethrows the call's
        /// error.
        /// </summary>
        public MessageBusProxyInfo EndRetrieveMessageBusProxyInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MessageBusProxyInfo)(results[0]));
        }
        
        public void RetrieveMessageBusProxyInfoAsync(ManagedObjectReference _this) {
            this.RetrieveMessageBusProxyInfoAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based retrieval. The typed info is delivered through
        /// RetrieveMessageBusProxyInfoCompletedEvent.
        /// </summary>
        public void RetrieveMessageBusProxyInfoAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveMessageBusProxyInfoOperationCompleted == null)) {
                this.RetrieveMessageBusProxyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveMessageBusProxyInfoOperationCompleted);
            }
            this.InvokeAsync("RetrieveMessageBusProxyInfo", new object[] {
                        _this}, this.RetrieveMessageBusProxyInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in RetrieveMessageBusProxyInfoCompletedEventArgs, so subscribers get
        /// the proxy info together with error and cancellation state.
        /// </summary>
        private void OnRetrieveMessageBusProxyInfoOperationCompleted(object arg) {
            if ((this.RetrieveMessageBusProxyInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveMessageBusProxyInfoCompletedEvent(this, new RetrieveMessageBusProxyInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureMessageBusProxy(ManagedObjectReference _this, MessageBusProxyConfigSpec configSpec) {
            // A void call whose only outcome is success or an exception. The configSpec is
            // serialized as a configSpec element after `_this`.
            this.Invoke("ConfigureMessageBusProxy", new object[] {
                        _this,
                        configSpec});
        }
        
        /// <summary>
        /// Begin form of the proxy configuration call.
        /// </summary>
        public System.IAsyncResult BeginConfigureMessageBusProxy(ManagedObjectReference _this, MessageBusProxyConfigSpec configSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureMessageBusProxy", new object[] {
                        _this,
                        configSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the configuration call. Nothing is returned, but errors are rethrown here.
        /// </summary>
        public void EndConfigureMessageBusProxy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ConfigureMessageBusProxyAsync(ManagedObjectReference _this, MessageBusProxyConfigSpec configSpec) {
            this.ConfigureMessageBusProxyAsync(_this, configSpec, null);
        }
        
        /// <summary>
        /// Event-based configuration. Completion is raised on
        /// ConfigureMessageBusProxyCompletedEvent.
        /// </summary>
        public void ConfigureMessageBusProxyAsync(ManagedObjectReference _this, MessageBusProxyConfigSpec configSpec, object userState) {
            if ((this.ConfigureMessageBusProxyOperationCompleted == null)) {
                this.ConfigureMessageBusProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureMessageBusProxyOperationCompleted);
            }
            this.InvokeAsync("ConfigureMessageBusProxy", new object[] {
                        _this,
                        configSpec}, this.ConfigureMessageBusProxyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the operation returns no data.
        /// </summary>
        private void OnConfigureMessageBusProxyOperationCompleted(object arg) {
            if ((this.ConfigureMessageBusProxyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureMessageBusProxyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnconfigureMessageBusProxy(ManagedObjectReference _this) {
            // Sends only the object reference and discards the empty reply.
            this.Invoke("UnconfigureMessageBusProxy", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form of the unconfigure call.
        /// </summary>
        public System.IAsyncResult BeginUnconfigureMessageBusProxy(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnconfigureMessageBusProxy", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the unconfigure call and surfaces any fault raised by the server.
        /// </summary>
        public void EndUnconfigureMessageBusProxy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UnconfigureMessageBusProxyAsync(ManagedObjectReference _this) {
            this.UnconfigureMessageBusProxyAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based unconfigure. The outcome goes to UnconfigureMessageBusProxyCompletedEvent.
        /// </summary>
        public void UnconfigureMessageBusProxyAsync(ManagedObjectReference _this, object userState) {
            if ((this.UnconfigureMessageBusProxyOperationCompleted == null)) {
                this.UnconfigureMessageBusProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnconfigureMessageBusProxyOperationCompleted);
            }
            this.InvokeAsync("UnconfigureMessageBusProxy", new object[] {
                        _this}, this.UnconfigureMessageBusProxyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the handler with error, cancellation and userState only, since there is no result
        /// to forward.
        /// </summary>
        private void OnUnconfigureMessageBusProxyOperationCompleted(object arg) {
            if ((this.UnconfigureMessageBusProxyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnconfigureMessageBusProxyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartMessageBusProxy(ManagedObjectReference _this) {
            // Void call with only `_this` in the request. A fault becomes a SoapException thrown
            // to the caller.
            this.Invoke("StartMessageBusProxy", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form of the start call.
        /// </summary>
        public System.IAsyncResult BeginStartMessageBusProxy(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartMessageBusProxy", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the start call and rethrows any error it produced.
        /// </summary>
        public void EndStartMessageBusProxy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void StartMessageBusProxyAsync(ManagedObjectReference _this) {
            this.StartMessageBusProxyAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based start. The completion is routed through the delegate held in
        /// StartMessageBusProxyOperationCompleted.
        /// </summary>
        public void StartMessageBusProxyAsync(ManagedObjectReference _this, object userState) {
            if ((this.StartMessageBusProxyOperationCompleted == null)) {
                this.StartMessageBusProxyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartMessageBusProxyOperationCompleted);
            }
            // Queues the request. The callback runs on the SynchronizationContext captured at this
            // call.
            this.InvokeAsync("StartMessageBusProxy", new object[] {
                        _this}, this.StartMessageBusProxyOperationCompleted, userState);
        }
    }
}
