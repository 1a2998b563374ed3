/*
 * Client-side SOAP stubs send storage operations on VMFS volumes to a remote service through the
 * base SoapHttpClientProtocol: format, mount, unmount, unmap, extent attach and expand, upgrades,
 * rescan and query. Each operation comes in three call shapes, and all of them go through the base
 * class: a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and
 * an event-based pair through InvokeAsync. The event-based path creates one SendOrPostCallback per
 * operation on first use and keeps it in an instance field. That callback unwraps
 * InvokeCompletedEventArgs and raises the matching Completed event. Every request passes the
 * target object reference as its first argument, and only the synchronous method of each operation
 * carries the SOAP attributes, which the base class finds by the operation name string.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the UpdateDiskPartitions event-based call. InvokeAsync posts it
        /// through the synchronization context captured when the call started, so handlers run
        /// there and not on the network thread.
        /// </summary>
        private void OnUpdateDiskPartitionsOperationCompleted(object arg) {
            // If no handler is subscribed, the outcome is dropped here, including any error, and
            // never reaches the caller.
            if ((this.UpdateDiskPartitionsCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // untyped argument can be cast directly.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns no value, so only the error, the cancellation flag and the
                // user state are forwarded. A failed call does not throw here, so handlers must
                // check Error before assuming success.
                this.UpdateDiskPartitionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVmfsVolume FormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec) {
            // Blocks until the reply arrives. The name string must match this method, because
            // Invoke reads the SOAP action, the request and response namespaces and the parameter
            // layout from the attributes above. A SOAP fault comes back as a thrown exception, not
            // as a result.
            object[] results = this.Invoke("FormatVmfs", new object[] {
                        _this,
                        createSpec});
            // Slot 0 holds the deserialized returnval element. The operation has no out
            // parameters, so nothing else in the array needs reading.
            return ((HostVmfsVolume)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec, System.AsyncCallback callback, object asyncState) {
            // Starts the same FormatVmfs request without blocking. The callback fires when it
            // finishes, and asyncState is exposed as the AsyncState of the returned IAsyncResult.
            // Serialization still follows the attributes on FormatVmfs, because the lookup is by
            // the name string.
            return this.BeginInvoke("FormatVmfs", new object[] {
                        _this,
                        createSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostVmfsVolume EndFormatVmfs(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginFormatVmfs. It waits if the request
            // is still running and rethrows any failure the request raised.
            object[] results = this.EndInvoke(asyncResult);
            // The unwrapping matches the synchronous FormatVmfs: the created volume is in slot 0.
            return ((HostVmfsVolume)(results[0]));
        }
        
        /// <remarks/>
        public void FormatVmfsAsync(ManagedObjectReference _this, HostVmfsSpec createSpec) {
            // With a null user state, the completed event carries no token to tell overlapping
            // FormatVmfs calls apart.
            this.FormatVmfsAsync(_this, createSpec, null);
        }
        
        /// <remarks/>
        public void FormatVmfsAsync(ManagedObjectReference _this, HostVmfsSpec createSpec, object userState) {
            // The delegate is built on the first call and then reused by every later
            // FormatVmfsAsync call on this instance.
            if ((this.FormatVmfsOperationCompleted == null)) {
                this.FormatVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFormatVmfsOperationCompleted);
            }
            // Returns at once. The reply, error or cancellation later reaches
            // OnFormatVmfsOperationCompleted, and userState is the token that comes back in the
            // event and that CancelAsync accepts to cancel this call.
            this.InvokeAsync("FormatVmfs", new object[] {
                        _this,
                        createSpec}, this.FormatVmfsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's generic completion data into the typed FormatVmfsCompleted event.
        /// </summary>
        private void OnFormatVmfsOperationCompleted(object arg) {
            // With no subscriber, the created volume and any error from this call are discarded.
            if ((this.FormatVmfsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes the raw Results array, so
                // FormatVmfsCompletedEventArgs receives the returned volume along with the error,
                // the cancellation flag and the user state.
                this.FormatVmfsCompleted(this, new FormatVmfsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MountVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            // Void operation: the array returned by Invoke is ignored, so success shows only as
            // returning without an exception.
            this.Invoke("MountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMountVmfsVolume(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            // Sends a single vmfsUuid string as one element, in contrast to the Ex_Task variants,
            // which take an array of them.
            return this.BeginInvoke("MountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMountVmfsVolume(System.IAsyncResult asyncResult) {
            // There is no value to return. The call still waits for the request and surfaces any
            // exception it raised, so it must not be skipped.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid) {
            // Delegates with a null user state. Completion then arrives with UserState set to
            // null.
            this.MountVmfsVolumeAsync(_this, vmfsUuid, null);
        }
        
        /// <remarks/>
        public void MountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            // Created once per instance and shared by every MountVmfsVolumeAsync call that
            // follows.
            if ((this.MountVmfsVolumeOperationCompleted == null)) {
                this.MountVmfsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountVmfsVolumeOperationCompleted);
            }
            // The request is queued and this method returns immediately. The outcome is reported
            // only through MountVmfsVolumeCompleted.
            this.InvokeAsync("MountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, this.MountVmfsVolumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of MountVmfsVolumeAsync. As a void operation, it raises plain
        /// AsyncCompletedEventArgs with no results attached.
        /// </summary>
        private void OnMountVmfsVolumeOperationCompleted(object arg) {
            if ((this.MountVmfsVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error property carries any fault from the server, since nothing is thrown on
                // this path.
                this.MountVmfsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnmountVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            // Uses the same single vmfsUuid shape as MountVmfsVolume. A failure from the server is
            // thrown here, not returned.
            this.Invoke("UnmountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnmountVmfsVolume(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            // The asynchronous start of UnmountVmfsVolume. The parameter layout is still taken
            // from the synchronous method's attributes.
            return this.BeginInvoke("UnmountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnmountVmfsVolume(System.IAsyncResult asyncResult) {
            // Pairs with BeginUnmountVmfsVolume. It blocks until that request ends and rethrows
            // its exception, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnmountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid) {
            // Convenience overload; passing null means the completed event cannot tell this call
            // apart from another pending one.
            this.UnmountVmfsVolumeAsync(_this, vmfsUuid, null);
        }
        
        /// <remarks/>
        public void UnmountVmfsVolumeAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            // The delegate is stored after its first creation, so each later call skips this
            // allocation.
            if ((this.UnmountVmfsVolumeOperationCompleted == null)) {
                this.UnmountVmfsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountVmfsVolumeOperationCompleted);
            }
            // userState travels with the request and reappears in the completed event; CancelAsync
            // also accepts it to cancel this call.
            this.InvokeAsync("UnmountVmfsVolume", new object[] {
                        _this,
                        vmfsUuid}, this.UnmountVmfsVolumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UnmountVmfsVolumeAsync. It raises nothing when no handler is
        /// attached.
        /// </summary>
        private void OnUnmountVmfsVolumeOperationCompleted(object arg) {
            if ((this.UnmountVmfsVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes error, cancellation and user state only, because the unmount returns no
                // value.
                this.UnmountVmfsVolumeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UnmountVmfsVolumeEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vmfsUuid")] string[] vmfsUuid) {
            // The XmlElement attribute on vmfsUuid sends each string as a repeated vmfsUuid
            // element instead of inside a wrapping array element, so several volumes go in one
            // request.
            object[] results = this.Invoke("UnmountVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid});
            // The reply carries only a managed object reference, which is returned unchanged. This
            // method reports nothing beyond that reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnmountVmfsVolumeEx_Task(ManagedObjectReference _this, string[] vmfsUuid, System.AsyncCallback callback, object asyncState) {
            // This signature has no XmlElement attribute, but the layout comes from
            // UnmountVmfsVolumeEx_Task, so the array is sent as repeated elements in the same way.
            return this.BeginInvoke("UnmountVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUnmountVmfsVolumeEx_Task(System.IAsyncResult asyncResult) {
            // Waits for the request started by BeginUnmountVmfsVolumeEx_Task and rethrows any
            // failure.
            object[] results = this.EndInvoke(asyncResult);
            // The reference sits in slot 0, exactly as in the blocking variant.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UnmountVmfsVolumeEx_TaskAsync(ManagedObjectReference _this, string[] vmfsUuid) {
            // Passes a null user state to the full overload.
            this.UnmountVmfsVolumeEx_TaskAsync(_this, vmfsUuid, null);
        }
        
        /// <remarks/>
        public void UnmountVmfsVolumeEx_TaskAsync(ManagedObjectReference _this, string[] vmfsUuid, object userState) {
            // The callback is created on demand and kept for all later
            // UnmountVmfsVolumeEx_TaskAsync calls.
            if ((this.UnmountVmfsVolumeEx_TaskOperationCompleted == null)) {
                this.UnmountVmfsVolumeEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountVmfsVolumeEx_TaskOperationCompleted);
            }
            // The vmfsUuid array goes in as one argument, and the serializer expands it into
            // repeated elements.
            this.InvokeAsync("UnmountVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid}, this.UnmountVmfsVolumeEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts completion of the array-based unmount into the
        /// UnmountVmfsVolumeEx_TaskCompleted event.
        /// </summary>
        private void OnUnmountVmfsVolumeEx_TaskOperationCompleted(object arg) {
            if ((this.UnmountVmfsVolumeEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded so the typed event args can expose the returned
                // reference next to the error and cancellation state.
                this.UnmountVmfsVolumeEx_TaskCompleted(this, new UnmountVmfsVolumeEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MountVmfsVolumeEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vmfsUuid")] string[] vmfsUuid) {
            // Same shape as UnmountVmfsVolumeEx_Task under a different operation name: repeated
            // vmfsUuid elements go out, and the reply holds only a reference.
            object[] results = this.Invoke("MountVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid});
            // The returned managed object reference is taken from slot 0 and returned unchanged.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMountVmfsVolumeEx_Task(ManagedObjectReference _this, string[] vmfsUuid, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; the completion callback and state object pass through to
            // BeginInvoke untouched.
            return this.BeginInvoke("MountVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMountVmfsVolumeEx_Task(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginMountVmfsVolumeEx_Task. It waits for that
            // request and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MountVmfsVolumeEx_TaskAsync(ManagedObjectReference _this, string[] vmfsUuid) {
            // Overload with no user state; it forwards null.
            this.MountVmfsVolumeEx_TaskAsync(_this, vmfsUuid, null);
        }
        
        /// <remarks/>
        public void MountVmfsVolumeEx_TaskAsync(ManagedObjectReference _this, string[] vmfsUuid, object userState) {
            // The delegate is built lazily and reused, so repeated calls do not allocate a new
            // one.
            if ((this.MountVmfsVolumeEx_TaskOperationCompleted == null)) {
                this.MountVmfsVolumeEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountVmfsVolumeEx_TaskOperationCompleted);
            }
            // Returns at once. MountVmfsVolumeEx_TaskCompleted reports the reference or the error.
            this.InvokeAsync("MountVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid}, this.MountVmfsVolumeEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MountVmfsVolumeEx_TaskCompleted with typed arguments if anyone is listening.
        /// </summary>
        private void OnMountVmfsVolumeEx_TaskOperationCompleted(object arg) {
            if ((this.MountVmfsVolumeEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands over the Results array so the returned reference reaches the event args.
                this.MountVmfsVolumeEx_TaskCompleted(this, new MountVmfsVolumeEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UnmapVmfsVolumeEx_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vmfsUuid")] string[] vmfsUuid) {
            // Same argument and reply shape as the other Ex_Task calls: a UUID array out and a
            // managed object reference back.
            object[] results = this.Invoke("UnmapVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid});
            // Returns the reference from returnval without checking it.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnmapVmfsVolumeEx_Task(ManagedObjectReference _this, string[] vmfsUuid, System.AsyncCallback callback, object asyncState) {
            // Starts UnmapVmfsVolumeEx_Task asynchronously; serialization follows the synchronous
            // method's attributes.
            return this.BeginInvoke("UnmapVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUnmapVmfsVolumeEx_Task(System.IAsyncResult asyncResult) {
            // Blocks until the matching request completes, then extracts the reference from slot 0
            // or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UnmapVmfsVolumeEx_TaskAsync(ManagedObjectReference _this, string[] vmfsUuid) {
            // Forwards with a null user state.
            this.UnmapVmfsVolumeEx_TaskAsync(_this, vmfsUuid, null);
        }
        
        /// <remarks/>
        public void UnmapVmfsVolumeEx_TaskAsync(ManagedObjectReference _this, string[] vmfsUuid, object userState) {
            // The SendOrPostCallback is created once and cached for later calls.
            if ((this.UnmapVmfsVolumeEx_TaskOperationCompleted == null)) {
                this.UnmapVmfsVolumeEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmapVmfsVolumeEx_TaskOperationCompleted);
            }
            // Queues the request; the result arrives only through UnmapVmfsVolumeEx_TaskCompleted.
            this.InvokeAsync("UnmapVmfsVolumeEx_Task", new object[] {
                        _this,
                        vmfsUuid}, this.UnmapVmfsVolumeEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the unmap completion to its typed event and skips the work when no handler
        /// exists.
        /// </summary>
        private void OnUnmapVmfsVolumeEx_TaskOperationCompleted(object arg) {
            if ((this.UnmapVmfsVolumeEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Results array as well, since this operation returns a reference.
                this.UnmapVmfsVolumeEx_TaskCompleted(this, new UnmapVmfsVolumeEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteVmfsVolumeState(ManagedObjectReference _this, string vmfsUuid) {
            // Void call keyed by a single volume UUID string. It either returns normally or
            // throws.
            this.Invoke("DeleteVmfsVolumeState", new object[] {
                        _this,
                        vmfsUuid});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteVmfsVolumeState(ManagedObjectReference _this, string vmfsUuid, System.AsyncCallback callback, object asyncState) {
            // Starts DeleteVmfsVolumeState without waiting; the callback fires once the reply or
            // error is in.
            return this.BeginInvoke("DeleteVmfsVolumeState", new object[] {
                        _this,
                        vmfsUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteVmfsVolumeState(System.IAsyncResult asyncResult) {
            // Completes the request from BeginDeleteVmfsVolumeState; the only effect visible here
            // is a rethrown failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteVmfsVolumeStateAsync(ManagedObjectReference _this, string vmfsUuid) {
            // Forwards with no user state.
            this.DeleteVmfsVolumeStateAsync(_this, vmfsUuid, null);
        }
        
        /// <remarks/>
        public void DeleteVmfsVolumeStateAsync(ManagedObjectReference _this, string vmfsUuid, object userState) {
            // Lazy creation of the shared completion delegate for this operation.
            if ((this.DeleteVmfsVolumeStateOperationCompleted == null)) {
                this.DeleteVmfsVolumeStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVmfsVolumeStateOperationCompleted);
            }
            // Queues the request; the outcome is visible only through
            // DeleteVmfsVolumeStateCompleted.
            this.InvokeAsync("DeleteVmfsVolumeState", new object[] {
                        _this,
                        vmfsUuid}, this.DeleteVmfsVolumeStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the state deletion, with no results to forward.
        /// </summary>
        private void OnDeleteVmfsVolumeStateOperationCompleted(object arg) {
            if ((this.DeleteVmfsVolumeStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteVmfsVolumeStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RescanVmfs(ManagedObjectReference _this) {
            // Takes no argument besides the target reference, so the request body carries only
            // _this.
            this.Invoke("RescanVmfs", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRescanVmfs(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of RescanVmfs with a one-element argument array.
            return this.BeginInvoke("RescanVmfs", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRescanVmfs(System.IAsyncResult asyncResult) {
            // Waits for the rescan request to end and surfaces any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RescanVmfsAsync(ManagedObjectReference _this) {
            // Null user state overload.
            this.RescanVmfsAsync(_this, null);
        }
        
        /// <remarks/>
        public void RescanVmfsAsync(ManagedObjectReference _this, object userState) {
            // Builds the RescanVmfs completion delegate on first use.
            if ((this.RescanVmfsOperationCompleted == null)) {
                this.RescanVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRescanVmfsOperationCompleted);
            }
            // Queues the rescan; completion goes to OnRescanVmfsOperationCompleted.
            this.InvokeAsync("RescanVmfs", new object[] {
                        _this}, this.RescanVmfsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RescanVmfsCompleted without results, because the rescan returns nothing.
        /// </summary>
        private void OnRescanVmfsOperationCompleted(object arg) {
            if ((this.RescanVmfsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RescanVmfsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            // Three arguments are serialized in this order: _this, vmfsPath, extent. Invoke
            // matches them to the parameters of AttachVmfsExtent by position, so the array order
            // must follow the signature.
            this.Invoke("AttachVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, System.AsyncCallback callback, object asyncState) {
            // The Begin form passes the same three values in the same order as the blocking call.
            return this.BeginInvoke("AttachVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAttachVmfsExtent(System.IAsyncResult asyncResult) {
            // Completes the attach started by BeginAttachVmfsExtent and rethrows a server fault if
            // one occurred.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AttachVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            // Forwards with a null user state, keeping the argument order.
            this.AttachVmfsExtentAsync(_this, vmfsPath, extent, null);
        }
        
        /// <remarks/>
        public void AttachVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, object userState) {
            // The completion delegate is created once and reused.
            if ((this.AttachVmfsExtentOperationCompleted == null)) {
                this.AttachVmfsExtentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachVmfsExtentOperationCompleted);
            }
            // The argument order must match the synchronous signature here too, since the layout
            // is read from AttachVmfsExtent.
            this.InvokeAsync("AttachVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, this.AttachVmfsExtentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void completion handler for the attach; it checks Error because nothing is thrown on
        /// this path.
        /// </summary>
        private void OnAttachVmfsExtentOperationCompleted(object arg) {
            if ((this.AttachVmfsExtentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachVmfsExtentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExpandVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            // Same argument shape as AttachVmfsExtent (target, path, partition) but a different
            // operation name, so a different server action runs.
            this.Invoke("ExpandVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExpandVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; the positional order of vmfsPath and extent must match
            // ExpandVmfsExtent.
            return this.BeginInvoke("ExpandVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndExpandVmfsExtent(System.IAsyncResult asyncResult) {
            // Waits for the expand request and rethrows its failure, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ExpandVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            // Null user state overload.
            this.ExpandVmfsExtentAsync(_this, vmfsPath, extent, null);
        }
        
        /// <remarks/>
        public void ExpandVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, object userState) {
            // The delegate is built lazily and kept in its field for later calls.
            if ((this.ExpandVmfsExtentOperationCompleted == null)) {
                this.ExpandVmfsExtentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpandVmfsExtentOperationCompleted);
            }
            // Queues the expand; the result is reported through ExpandVmfsExtentCompleted.
            this.InvokeAsync("ExpandVmfsExtent", new object[] {
                        _this,
                        vmfsPath,
                        extent}, this.ExpandVmfsExtentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the expand completion event with error, cancellation and user state only.
        /// </summary>
        private void OnExpandVmfsExtentOperationCompleted(object arg) {
            if ((this.ExpandVmfsExtentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExpandVmfsExtentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpgradeVmfs(ManagedObjectReference _this, string vmfsPath) {
            // Takes a volume path, unlike the mount and unmount calls, which take a UUID.
            this.Invoke("UpgradeVmfs", new object[] {
                        _this,
                        vmfsPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpgradeVmfs(ManagedObjectReference _this, string vmfsPath, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of UpgradeVmfs with the target and path.
            return this.BeginInvoke("UpgradeVmfs", new object[] {
                        _this,
                        vmfsPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpgradeVmfs(System.IAsyncResult asyncResult) {
            // Completes the upgrade request and rethrows any exception.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpgradeVmfsAsync(ManagedObjectReference _this, string vmfsPath) {
            // Forwards with no user state.
            this.UpgradeVmfsAsync(_this, vmfsPath, null);
        }
        
        /// <remarks/>
        public void UpgradeVmfsAsync(ManagedObjectReference _this, string vmfsPath, object userState) {
            // The completion delegate is created on the first call only.
            if ((this.UpgradeVmfsOperationCompleted == null)) {
                this.UpgradeVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVmfsOperationCompleted);
            }
            // Queues the upgrade; its outcome goes to OnUpgradeVmfsOperationCompleted.
            this.InvokeAsync("UpgradeVmfs", new object[] {
                        _this,
                        vmfsPath}, this.UpgradeVmfsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpgradeVmfsCompleted without results.
        /// </summary>
        private void OnUpgradeVmfsOperationCompleted(object arg) {
            if ((this.UpgradeVmfsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeVmfsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpgradeVmLayout(ManagedObjectReference _this) {
            // Sends only the target reference; like RescanVmfs, it has no other parameters.
            this.Invoke("UpgradeVmLayout", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpgradeVmLayout(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the layout upgrade.
            return this.BeginInvoke("UpgradeVmLayout", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpgradeVmLayout(System.IAsyncResult asyncResult) {
            // Waits for the layout upgrade and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpgradeVmLayoutAsync(ManagedObjectReference _this) {
            // Null user state overload.
            this.UpgradeVmLayoutAsync(_this, null);
        }
        
        /// <remarks/>
        public void UpgradeVmLayoutAsync(ManagedObjectReference _this, object userState) {
            // The completion delegate is created once and cached.
            if ((this.UpgradeVmLayoutOperationCompleted == null)) {
                this.UpgradeVmLayoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVmLayoutOperationCompleted);
            }
            // Queues the request; completion reaches UpgradeVmLayoutCompleted.
            this.InvokeAsync("UpgradeVmLayout", new object[] {
                        _this}, this.UpgradeVmLayoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the layout upgrade completion event if a handler is attached.
        /// </summary>
        private void OnUpgradeVmLayoutOperationCompleted(object arg) {
            if ((this.UpgradeVmLayoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeVmLayoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolume(ManagedObjectReference _this) {
            // The only operation here that returns an array; the request carries only the target
            // reference.
            object[] results = this.Invoke("QueryUnresolvedVmfsVolume", new object[] {
                        _this});
            // Slot 0 is cast to the HostUnresolvedVmfsVolume array produced by deserializing the
            // returnval elements.
            return ((HostUnresolvedVmfsVolume[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryUnresolvedVmfsVolume(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the query asynchronously; read the array with EndQueryUnresolvedVmfsVolume.
            return this.BeginInvoke("QueryUnresolvedVmfsVolume", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostUnresolvedVmfsVolume[] EndQueryUnresolvedVmfsVolume(System.IAsyncResult asyncResult) {
            // Waits for the query and rethrows any error before the array is read.
            object[] results = this.EndInvoke(asyncResult);
            // The same slot 0 cast as the blocking form.
            return ((HostUnresolvedVmfsVolume[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryUnresolvedVmfsVolumeAsync(ManagedObjectReference _this) {
            // Forwards with a null user state.
            this.QueryUnresolvedVmfsVolumeAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryUnresolvedVmfsVolumeAsync(ManagedObjectReference _this, object userState) {
            // The query's completion delegate is built on first use and reused.
            if ((this.QueryUnresolvedVmfsVolumeOperationCompleted == null)) {
                this.QueryUnresolvedVmfsVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUnresolvedVmfsVolumeOperationCompleted);
            }
            // Queues the query; the array arrives through QueryUnresolvedVmfsVolumeCompleted.
            this.InvokeAsync("QueryUnresolvedVmfsVolume", new object[] {
                        _this}, this.QueryUnresolvedVmfsVolumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the query completion as a typed event, or does nothing without subscribers.
        /// </summary>
        private void OnQueryUnresolvedVmfsVolumeOperationCompleted(object arg) {
            if ((this.QueryUnresolvedVmfsVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed along so the typed event args can expose the
                // returned volumes.
                this.QueryUnresolvedVmfsVolumeCompleted(this, new QueryUnresolvedVmfsVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
