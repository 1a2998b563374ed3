namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void RemoveDiskMapping_TaskAsync(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, HostMaintenanceSpec maintenanceSpec, int timeout, bool timeoutSpecified, object userState) {
            // The callback is built on first use and cached in the field, so every later call on
            // this client reuses one delegate.
            if ((this.RemoveDiskMapping_TaskOperationCompleted == null)) {
                this.RemoveDiskMapping_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDiskMapping_TaskOperationCompleted);
            }
            // The array must match the RemoveDiskMapping_Task method's parameters in order and
            // count, because InvokeAsync serializes it against that method's signature.
            // timeoutSpecified stays right after timeout: under the XmlSerializer Specified
            // convention, a false value leaves timeout out of the request. userState keys the
            // pending call, so two calls outstanding at once with the same state are rejected.
            this.InvokeAsync("RemoveDiskMapping_Task", new object[] {
                        _this,
                        mapping,
                        maintenanceSpec,
                        timeout,
                        timeoutSpecified}, this.RemoveDiskMapping_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync was called, so a call
        /// started on a UI thread reports back on that thread. With no subscriber the outcome is
        /// dropped, and a server fault goes unseen.
        /// </summary>
        private void OnRemoveDiskMapping_TaskOperationCompleted(object arg) {
            if ((this.RemoveDiskMapping_TaskCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fault arrives in Error rather than being thrown here, and Cancelled is set
                // when the call was cancelled through its userState.
                this.RemoveDiskMapping_TaskCompleted(this, new RemoveDiskMapping_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UnmountDiskMapping_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("mapping")] VsanHostDiskMapping[] mapping) {
            // Wrapped literal style sends these values, in this order, as children of an
            // UnmountDiskMapping_Task element in urn:internalvim25. Each mapping item is written
            // as its own unwrapped mapping element, so a null array and an empty array both send
            // none. Invoke throws SoapException when the server answers with a fault.
            object[] results = this.Invoke("UnmountDiskMapping_Task", new object[] {
                        _this,
                        mapping});
            // results[0] holds the returnval element. A missing one yields null, since the
            // reference cast lets null through.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnmountDiskMapping_Task(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The IAsyncResult must go to EndUnmountDiskMapping_Task, which is
            // where a fault from this call is raised.
            return this.BeginInvoke("UnmountDiskMapping_Task", new object[] {
                        _this,
                        mapping}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUnmountDiskMapping_Task(System.IAsyncResult asyncResult) {
            // Blocks until the response arrives if the call has not finished, and rethrows any
            // error the call raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UnmountDiskMapping_TaskAsync(ManagedObjectReference _this, VsanHostDiskMapping[] mapping) {
            // Passes a null userState. Only one call started with null state can be outstanding at
            // a time on this client.
            this.UnmountDiskMapping_TaskAsync(_this, mapping, null);
        }
        
        /// <remarks/>
        public void UnmountDiskMapping_TaskAsync(ManagedObjectReference _this, VsanHostDiskMapping[] mapping, object userState) {
            // Same cached delegate pattern as the other async starters. Creating a fresh delegate
            // each time would work but allocates for no gain.
            if ((this.UnmountDiskMapping_TaskOperationCompleted == null)) {
                this.UnmountDiskMapping_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountDiskMapping_TaskOperationCompleted);
            }
            // mapping follows _this, matching the order used by the synchronous and Begin forms.
            this.InvokeAsync("UnmountDiskMapping_Task", new object[] {
                        _this,
                        mapping}, this.UnmountDiskMapping_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to UnmountDiskMapping_TaskCompleted, both the result and any fault
        /// are discarded.
        /// </summary>
        private void OnUnmountDiskMapping_TaskOperationCompleted(object arg) {
            if ((this.UnmountDiskMapping_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnmountDiskMapping_TaskCompleted(this, new UnmountDiskMapping_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpdateVsan_Task(ManagedObjectReference _this, VsanHostConfigInfo config) {
            // A null config is left out of the request rather than sent as an empty element. The
            // caller cannot tell the two apart from here.
            object[] results = this.Invoke("UpdateVsan_Task", new object[] {
                        _this,
                        config});
            // The returned reference comes straight from returnval. This call does not wait for
            // any further work the server may start.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateVsan_Task(ManagedObjectReference _this, VsanHostConfigInfo config, System.AsyncCallback callback, object asyncState) {
            // Pair with EndUpdateVsan_Task on the same IAsyncResult. Calling End with a result
            // from another operation fails.
            return this.BeginInvoke("UpdateVsan_Task", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUpdateVsan_Task(System.IAsyncResult asyncResult) {
            // Rethrows here any fault that occurred while the request was in flight.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateVsan_TaskAsync(ManagedObjectReference _this, VsanHostConfigInfo config) {
            // The null userState path allows one outstanding call. Use the overload with a
            // distinct state to run several at once.
            this.UpdateVsan_TaskAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void UpdateVsan_TaskAsync(ManagedObjectReference _this, VsanHostConfigInfo config, object userState) {
            if ((this.UpdateVsan_TaskOperationCompleted == null)) {
                this.UpdateVsan_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVsan_TaskOperationCompleted);
            }
            // The operation name must match the one in UpdateVsan_Task, since InvokeAsync looks up
            // the method by this string.
            this.InvokeAsync("UpdateVsan_Task", new object[] {
                        _this,
                        config}, this.UpdateVsan_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateVsan_TaskCompleted only when someone is listening.
        /// </summary>
        private void OnUpdateVsan_TaskOperationCompleted(object arg) {
            if ((this.UpdateVsan_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVsan_TaskCompleted(this, new UpdateVsan_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostClusterStatus QueryHostStatus(ManagedObjectReference _this) {
            // Only the target reference is sent. The whole answer is the deserialized
            // VsanHostClusterStatus.
            object[] results = this.Invoke("QueryHostStatus", new object[] {
                        _this});
            // Null when the response carries no returnval. Callers must check before use.
            return ((VsanHostClusterStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostStatus(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The callback runs on a thread pool thread, not on the caller's context. Use the
            // Async form when the caller's context matters.
            return this.BeginInvoke("QueryHostStatus", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanHostClusterStatus EndQueryHostStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostClusterStatus)(results[0]));
        }
        
        /// <remarks/>
        public void QueryHostStatusAsync(ManagedObjectReference _this) {
            this.QueryHostStatusAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryHostStatusAsync(ManagedObjectReference _this, object userState) {
            // State passed here returns in the completed event's UserState, which is how
            // overlapping queries are told apart.
            if ((this.QueryHostStatusOperationCompleted == null)) {
                this.QueryHostStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostStatusOperationCompleted);
            }
            this.InvokeAsync("QueryHostStatus", new object[] {
                        _this}, this.QueryHostStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast to InvokeCompletedEventArgs relies on InvokeAsync being the only caller of this
        /// method.
        /// </summary>
        private void OnQueryHostStatusOperationCompleted(object arg) {
            if ((this.QueryHostStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryHostStatusCompleted(this, new QueryHostStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EvacuateVsanNode_Task(ManagedObjectReference _this, HostMaintenanceSpec maintenanceSpec, int timeout) {
            // timeout is a plain int with no Specified flag, so it is always sent, 0 included.
            // Here, unlike the RemoveDiskMapping_Task async form, it cannot be left out.
            object[] results = this.Invoke("EvacuateVsanNode_Task", new object[] {
                        _this,
                        maintenanceSpec,
                        timeout});
            // The method returns once the server replies, not when any work behind the returned
            // reference ends.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEvacuateVsanNode_Task(ManagedObjectReference _this, HostMaintenanceSpec maintenanceSpec, int timeout, System.AsyncCallback callback, object asyncState) {
            // Argument order must stay maintenanceSpec then timeout, matching
            // EvacuateVsanNode_Task.
            return this.BeginInvoke("EvacuateVsanNode_Task", new object[] {
                        _this,
                        maintenanceSpec,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndEvacuateVsanNode_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void EvacuateVsanNode_TaskAsync(ManagedObjectReference _this, HostMaintenanceSpec maintenanceSpec, int timeout) {
            // Forwards with a null userState, which limits this overload to one outstanding call
            // at a time.
            this.EvacuateVsanNode_TaskAsync(_this, maintenanceSpec, timeout, null);
        }
        
        /// <remarks/>
        public void EvacuateVsanNode_TaskAsync(ManagedObjectReference _this, HostMaintenanceSpec maintenanceSpec, int timeout, object userState) {
            if ((this.EvacuateVsanNode_TaskOperationCompleted == null)) {
                this.EvacuateVsanNode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvacuateVsanNode_TaskOperationCompleted);
            }
            // The same three values in the same order as the synchronous call. A mismatch would
            // serialize against the wrong parameters.
            this.InvokeAsync("EvacuateVsanNode_Task", new object[] {
                        _this,
                        maintenanceSpec,
                        timeout}, this.EvacuateVsanNode_TaskOperationCompleted, userState);
        }
        
        private void OnEvacuateVsanNode_TaskOperationCompleted(object arg) {
            if ((this.EvacuateVsanNode_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EvacuateVsanNode_TaskCompleted(this, new EvacuateVsanNode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RecommissionVsanNode_Task(ManagedObjectReference _this) {
            // Sends only _this. Any further input must come from the object it refers to.
            object[] results = this.Invoke("RecommissionVsanNode_Task", new object[] {
                        _this});
            // Null when the response has no returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRecommissionVsanNode_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RecommissionVsanNode_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRecommissionVsanNode_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RecommissionVsanNode_TaskAsync(ManagedObjectReference _this) {
            this.RecommissionVsanNode_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void RecommissionVsanNode_TaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is cached the first time, so later calls do not rebuild it.
            if ((this.RecommissionVsanNode_TaskOperationCompleted == null)) {
                this.RecommissionVsanNode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecommissionVsanNode_TaskOperationCompleted);
            }
            this.InvokeAsync("RecommissionVsanNode_Task", new object[] {
                        _this}, this.RecommissionVsanNode_TaskOperationCompleted, userState);
        }
        
        private void OnRecommissionVsanNode_TaskOperationCompleted(object arg) {
            if ((this.RecommissionVsanNode_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecommissionVsanNode_TaskCompleted(this, new RecommissionVsanNode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string FetchVsanSharedSecret(ManagedObjectReference _this) {
            // The value is returned as-is in a plain string, null if the response has no
            // returnval. It stays in memory as long as the caller keeps the reference.
            object[] results = this.Invoke("FetchVsanSharedSecret", new object[] {
                        _this});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchVsanSharedSecret(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // End with EndFetchVsanSharedSecret to obtain the string. Skipping End loses both the
            // value and any fault.
            return this.BeginInvoke("FetchVsanSharedSecret", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFetchVsanSharedSecret(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FetchVsanSharedSecretAsync(ManagedObjectReference _this) {
            this.FetchVsanSharedSecretAsync(_this, null);
        }
        
        /// <remarks/>
        public void FetchVsanSharedSecretAsync(ManagedObjectReference _this, object userState) {
            // Cached callback as elsewhere. The string reaches handlers through
            // FetchVsanSharedSecretCompletedEventArgs.
            if ((this.FetchVsanSharedSecretOperationCompleted == null)) {
                this.FetchVsanSharedSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchVsanSharedSecretOperationCompleted);
            }
            this.InvokeAsync("FetchVsanSharedSecret", new object[] {
                        _this}, this.FetchVsanSharedSecretOperationCompleted, userState);
        }
        
        private void OnFetchVsanSharedSecretOperationCompleted(object arg) {
            if ((this.FetchVsanSharedSecretCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchVsanSharedSecretCompleted(this, new FetchVsanSharedSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LockingHandlerResult QueryLockRequirements(ManagedObjectReference _this, Context ctxt) {
            // A null ctxt is left out of the request. The result type is whatever the server
            // returns under returnval.
            object[] results = this.Invoke("QueryLockRequirements", new object[] {
                        _this,
                        ctxt});
            // Reference cast; a missing returnval yields null rather than an exception.
            return ((LockingHandlerResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryLockRequirements(ManagedObjectReference _this, Context ctxt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryLockRequirements", new object[] {
                        _this,
                        ctxt}, callback, asyncState);
        }
        
        /// <remarks/>
        public LockingHandlerResult EndQueryLockRequirements(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LockingHandlerResult)(results[0]));
        }
        
        /// <remarks/>
        public void QueryLockRequirementsAsync(ManagedObjectReference _this, Context ctxt) {
            this.QueryLockRequirementsAsync(_this, ctxt, null);
        }
        
        /// <remarks/>
        public void QueryLockRequirementsAsync(ManagedObjectReference _this, Context ctxt, object userState) {
            if ((this.QueryLockRequirementsOperationCompleted == null)) {
                this.QueryLockRequirementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryLockRequirementsOperationCompleted);
            }
            // ctxt is passed as given. Any change the caller makes to it before serialization
            // happens may be sent.
            this.InvokeAsync("QueryLockRequirements", new object[] {
                        _this,
                        ctxt}, this.QueryLockRequirementsOperationCompleted, userState);
        }
        
        private void OnQueryLockRequirementsOperationCompleted(object arg) {
            if ((this.QueryLockRequirementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryLockRequirementsCompleted(this, new QueryLockRequirementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PrecheckHandlerResult ExecuteCheck(ManagedObjectReference _this, Context ctxt) {
            // Same shape as QueryLockRequirements: _this then ctxt, with one result object in
            // returnval.
            object[] results = this.Invoke("ExecuteCheck", new object[] {
                        _this,
                        ctxt});
            // Null when the response has no returnval.
            return ((PrecheckHandlerResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteCheck(ManagedObjectReference _this, Context ctxt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteCheck", new object[] {
                        _this,
                        ctxt}, callback, asyncState);
        }
        
        /// <remarks/>
        public PrecheckHandlerResult EndExecuteCheck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrecheckHandlerResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteCheckAsync(ManagedObjectReference _this, Context ctxt) {
            this.ExecuteCheckAsync(_this, ctxt, null);
        }
        
        /// <remarks/>
        public void ExecuteCheckAsync(ManagedObjectReference _this, Context ctxt, object userState) {
            // First use builds the delegate, and every later ExecuteCheckAsync call on this client
            // reuses it.
            if ((this.ExecuteCheckOperationCompleted == null)) {
                this.ExecuteCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteCheckOperationCompleted);
            }
            this.InvokeAsync("ExecuteCheck", new object[] {
                        _this,
                        ctxt}, this.ExecuteCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers get the PrecheckHandlerResult through ExecuteCheckCompletedEventArgs. Any fault
        /// arrives in Error.
        /// </summary>
        private void OnExecuteCheckOperationCompleted(object arg) {
            if ((this.ExecuteCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteCheckCompleted(this, new ExecuteCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AcquireLock(ManagedObjectReference _this, string requestId, [System.Xml.Serialization.XmlElementAttribute("lockRequirement")] LockRequirementSpec[] lockRequirement) {
            // The operation has no return value, so success means only that Invoke returned
            // without throwing. Each lockRequirement item is sent as its own element, and a null
            // or empty array sends none.
            this.Invoke("AcquireLock", new object[] {
                        _this,
                        requestId,
                        lockRequirement});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAcquireLock(ManagedObjectReference _this, string requestId, LockRequirementSpec[] lockRequirement, System.AsyncCallback callback, object asyncState) {
            // requestId goes between _this and lockRequirement. The order must match AcquireLock.
            return this.BeginInvoke("AcquireLock", new object[] {
                        _this,
                        requestId,
                        lockRequirement}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAcquireLock(System.IAsyncResult asyncResult) {
            // No result to read, but End must still be called, since it is the only place a fault
            // from BeginAcquireLock surfaces.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AcquireLockAsync(ManagedObjectReference _this, string requestId, LockRequirementSpec[] lockRequirement) {
            // Null userState: only one such call can be outstanding on this client at a time.
            this.AcquireLockAsync(_this, requestId, lockRequirement, null);
        }
        
        /// <remarks/>
        public void AcquireLockAsync(ManagedObjectReference _this, string requestId, LockRequirementSpec[] lockRequirement, object userState) {
            if ((this.AcquireLockOperationCompleted == null)) {
                this.AcquireLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireLockOperationCompleted);
            }
            this.InvokeAsync("AcquireLock", new object[] {
                        _this,
                        requestId,
                        lockRequirement}, this.AcquireLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations have no Results, so a plain AsyncCompletedEventArgs is raised, carrying
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnAcquireLockOperationCompleted(object arg) {
            if ((this.AcquireLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireLockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseLock(ManagedObjectReference _this, string taskId, string leaseId) {
            // taskId precedes leaseId on the wire. Both are strings, so swapping them still
            // compiles and sends the wrong values.
            this.Invoke("ReleaseLock", new object[] {
                        _this,
                        taskId,
                        leaseId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseLock(ManagedObjectReference _this, string taskId, string leaseId, System.AsyncCallback callback, object asyncState) {
            // Same argument order as ReleaseLock. Finish with EndReleaseLock to observe a fault.
            return this.BeginInvoke("ReleaseLock", new object[] {
                        _this,
                        taskId,
                        leaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReleaseLock(System.IAsyncResult asyncResult) {
            // Throws here if the release failed on the server.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReleaseLockAsync(ManagedObjectReference _this, string taskId, string leaseId) {
            this.ReleaseLockAsync(_this, taskId, leaseId, null);
        }
        
        /// <remarks/>
        public void ReleaseLockAsync(ManagedObjectReference _this, string taskId, string leaseId, object userState) {
            if ((this.ReleaseLockOperationCompleted == null)) {
                this.ReleaseLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseLockOperationCompleted);
            }
            // taskId and leaseId are captured now and sent as given, including null.
            this.InvokeAsync("ReleaseLock", new object[] {
                        _this,
                        taskId,
                        leaseId}, this.ReleaseLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no ReleaseLockCompleted subscriber, a failed release is not reported anywhere.
        /// </summary>
        private void OnReleaseLockOperationCompleted(object arg) {
            if ((this.ReleaseLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseLockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExtendLease(ManagedObjectReference _this, string leaseId) {
            // Sends only the lease identifier. Like the other void operations, the only failure
            // signal is an exception.
            this.Invoke("ExtendLease", new object[] {
                        _this,
                        leaseId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExtendLease(ManagedObjectReference _this, string leaseId, System.AsyncCallback callback, object asyncState) {
            // The callback runs on a thread pool thread. EndExtendLease must be called to see
            // whether the call succeeded.
            return this.BeginInvoke("ExtendLease", new object[] {
                        _this,
                        leaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndExtendLease(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the ExtendLease call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ExtendLeaseAsync(ManagedObjectReference _this, string leaseId) {
            this.ExtendLeaseAsync(_this, leaseId, null);
        }
        
        /// <remarks/>
        public void ExtendLeaseAsync(ManagedObjectReference _this, string leaseId, object userState) {
            // The cached delegate lets repeated calls on one client avoid creating a new callback
            // each time.
            if ((this.ExtendLeaseOperationCompleted == null)) {
                this.ExtendLeaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendLeaseOperationCompleted);
            }
            this.InvokeAsync("ExtendLease", new object[] {
                        _this,
                        leaseId}, this.ExtendLeaseOperationCompleted, userState);
        }
        
        private void OnExtendLeaseOperationCompleted(object arg) {
            if ((this.ExtendLeaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendLeaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TaskReady(ManagedObjectReference _this, string taskId, string leaseId) {
            // Same argument order as ReleaseLock: _this, taskId, leaseId.
            this.Invoke("TaskReady", new object[] {
                        _this,
                        taskId,
                        leaseId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTaskReady(ManagedObjectReference _this, string taskId, string leaseId, System.AsyncCallback callback, object asyncState) {
            // Match the operation name and order used by TaskReady. Finish with EndTaskReady.
            return this.BeginInvoke("TaskReady", new object[] {
                        _this,
                        taskId,
                        leaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndTaskReady(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void TaskReadyAsync(ManagedObjectReference _this, string taskId, string leaseId) {
            this.TaskReadyAsync(_this, taskId, leaseId, null);
        }
        
        /// <remarks/>
        public void TaskReadyAsync(ManagedObjectReference _this, string taskId, string leaseId, object userState) {
            // A distinct userState per call is required when several TaskReady calls overlap on
            // one client.
            if ((this.TaskReadyOperationCompleted == null)) {
                this.TaskReadyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskReadyOperationCompleted);
            }
            this.InvokeAsync("TaskReady", new object[] {
                        _this,
                        taskId,
                        leaseId}, this.TaskReadyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a TaskReadyCompleted subscriber exists. Otherwise the outcome is lost.
        /// </summary>
        private void OnTaskReadyOperationCompleted(object arg) {
            if ((this.TaskReadyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskReadyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SchedulerLocksExpired(ManagedObjectReference _this, string taskId, string leaseId) {
            // Shares the taskId, leaseId parameter order with ReleaseLock and TaskReady.
            this.Invoke("SchedulerLocksExpired", new object[] {
                        _this,
                        taskId,
                        leaseId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSchedulerLocksExpired(ManagedObjectReference _this, string taskId, string leaseId, System.AsyncCallback callback, object asyncState) {
            // Pair with EndSchedulerLocksExpired on the returned IAsyncResult.
            return this.BeginInvoke("SchedulerLocksExpired", new object[] {
                        _this,
                        taskId,
                        leaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSchedulerLocksExpired(System.IAsyncResult asyncResult) {
            // The only place a fault from the Begin form is raised.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SchedulerLocksExpiredAsync(ManagedObjectReference _this, string taskId, string leaseId) {
            this.SchedulerLocksExpiredAsync(_this, taskId, leaseId, null);
        }
        
        /// <remarks/>
        public void SchedulerLocksExpiredAsync(ManagedObjectReference _this, string taskId, string leaseId, object userState) {
            // Built on first use and reused for later calls on this client.
            if ((this.SchedulerLocksExpiredOperationCompleted == null)) {
                this.SchedulerLocksExpiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchedulerLocksExpiredOperationCompleted);
            }
            this.InvokeAsync("SchedulerLocksExpired", new object[] {
                        _this,
                        taskId,
                        leaseId}, this.SchedulerLocksExpiredOperationCompleted, userState);
        }
        
        private void OnSchedulerLocksExpiredOperationCompleted(object arg) {
            if ((this.schedulerLocksExpiredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.schedulerLocksExpiredCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
