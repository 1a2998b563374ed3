/*
 * Client-side SOAP calls for a group of operations, each exposed in three ways that all go through
 * the SoapHttpClientProtocol base: a blocking method that calls Invoke and casts the first result,
 * a Begin/End pair on BeginInvoke and EndInvoke, and an event-based Async method on InvokeAsync.
 * Every path packs its arguments into an object array in declaration order and names the operation
 * by a string, which the base class resolves to the attributed blocking method of that name to
 * learn the SOAPAction, wrapper element and namespaces. The Async paths share per-operation
 * SendOrPostCallback fields created on first use, and their handlers raise a per-operation
 * Completed event, discarding the outcome when nobody has subscribed. A Begin call must be paired
 * with its own End method on the same IAsyncResult to get the result or the error.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Web.Services;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRPSettings(ManagedObjectReference _this, ManagedObjectReference resourcePool, System.AsyncCallback callback, object asyncState) {
            // Starts GetRPSettings without blocking; the IAsyncResult returned must later go to
            // EndGetRPSettings, and callback, if given, runs once the response arrives. The array
            // order (_this, then resourcePool) must match the parameter order of the GetRPSettings
            // operation declaration, because the base class serializes arguments by position.
            return this.BeginInvoke("GetRPSettings", new object[] {
                        _this,
                        resourcePool}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResourceConfigSpec EndGetRPSettings(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call started by BeginGetRPSettings has not finished yet, and
            // throws here if it failed, so server faults and transport errors surface at this call
            // rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 of the result array holds the deserialized return value, typed as
            // ResourceConfigSpec.
            return ((ResourceConfigSpec)(results[0]));
        }
        
        /// <remarks/>
        public void GetRPSettingsAsync(ManagedObjectReference _this, ManagedObjectReference resourcePool) {
            // Passing null as userState leaves the completion event with no caller token for
            // telling overlapping GetRPSettingsAsync calls apart.
            this.GetRPSettingsAsync(_this, resourcePool, null);
        }
        
        /// <remarks/>
        public void GetRPSettingsAsync(ManagedObjectReference _this, ManagedObjectReference resourcePool, object userState) {
            // The callback delegate is built on the first event-based call and kept in the field,
            // so later calls reuse it instead of allocating a new one.
            if ((this.GetRPSettingsOperationCompleted == null)) {
                this.GetRPSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRPSettingsOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends, the base class calls
            // GetRPSettingsOperationCompleted through the synchronization context captured when
            // this call was made, such as the UI thread in a forms app, handing it an
            // InvokeCompletedEventArgs.
            this.InvokeAsync("GetRPSettings", new object[] {
                        _this,
                        resourcePool}, this.GetRPSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped completion callback to the public GetRPSettingsCompleted event; it
        /// runs on the captured context, so handlers may touch objects bound to that thread.
        /// </summary>
        private void OnGetRPSettingsOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped; a caller who needs the
            // outcome must subscribe before the call completes.
            if ((this.GetRPSettingsCompleted != null)) {
                // The cast relies on InvokeAsync supplying InvokeCompletedEventArgs, which carries
                // the raw result array alongside the error, the cancel flag and the user token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled and UserState are copied into
                // GetRPSettingsCompletedEventArgs; handlers should check Error and Cancelled
                // before reading any result.
                this.GetRPSettingsCompleted(this, new GetRPSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualResourcePoolSpec GetVRPSettings(ManagedObjectReference _this, string vrpId) {
            // Blocks until the server answers; Invoke finds this method by the name string to read
            // its SoapDocumentMethod attribute, so the string must stay equal to the method name
            // and the array must list _this and vrpId in parameter order. A SOAP fault from the
            // server is thrown from here as an exception.
            object[] results = this.Invoke("GetVRPSettings", new object[] {
                        _this,
                        vrpId});
            // Per the return attribute above, the response's returnval element is deserialized as
            // VirtualResourcePoolSpec and placed at index 0.
            return ((VirtualResourcePoolSpec)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVRPSettings(ManagedObjectReference _this, string vrpId, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as GetVRPSettings but returns at once; asyncState is kept on
            // the IAsyncResult so the callback can read it back.
            return this.BeginInvoke("GetVRPSettings", new object[] {
                        _this,
                        vrpId}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualResourcePoolSpec EndGetVRPSettings(System.IAsyncResult asyncResult) {
            // Blocks if the call is still running; any fault or transport error raised during the
            // call is thrown from this line.
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualResourcePoolSpec)(results[0]));
        }
        
        /// <remarks/>
        public void GetVRPSettingsAsync(ManagedObjectReference _this, string vrpId) {
            // Forwards to the userState overload with null, so completions of this form can't be
            // matched to a particular request.
            this.GetVRPSettingsAsync(_this, vrpId, null);
        }
        
        /// <remarks/>
        public void GetVRPSettingsAsync(ManagedObjectReference _this, string vrpId, object userState) {
            // The field stays null until the first event-based GetVRPSettings call, which is why
            // it is tested on every call before use.
            if ((this.GetVRPSettingsOperationCompleted == null)) {
                this.GetVRPSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVRPSettingsOperationCompleted);
            }
            // Unlike GetVRPSettings this neither blocks nor throws for server faults; a failure
            // arrives later through the Error property of the completion event.
            this.InvokeAsync("GetVRPSettings", new object[] {
                        _this,
                        vrpId}, this.GetVRPSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetVRPSettingsCompleted with the call's outcome; the cast on arg depends on
        /// InvokeAsync being the only caller, which this class arranges by wiring the handler only
        /// into GetVRPSettingsOperationCompleted.
        /// </summary>
        private void OnGetVRPSettingsOperationCompleted(object arg) {
            if ((this.GetVRPSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unconverted; when Error is set, handlers should not expect
                // a usable return value in it.
                this.GetVRPSettingsCompleted(this, new GetVRPSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualResourcePoolUsage GetVRPUsage(ManagedObjectReference _this, string vrpId) {
            // Synchronous round trip for GetVRPUsage: _this and vrpId go out as literal child
            // elements of a wrapper in the urn:internalvim25 namespace, with the attribute's first
            // argument sent as the SOAPAction.
            object[] results = this.Invoke("GetVRPUsage", new object[] {
                        _this,
                        vrpId});
            // Index 0 is the single return value, read from returnval and typed
            // VirtualResourcePoolUsage.
            return ((VirtualResourcePoolUsage)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVRPUsage(ManagedObjectReference _this, string vrpId, System.AsyncCallback callback, object asyncState) {
            // The callback, when given, runs on a worker thread rather than the caller's context,
            // so UI work inside it must be marshalled; EndGetVRPUsage is typically called there to
            // collect the result.
            return this.BeginInvoke("GetVRPUsage", new object[] {
                        _this,
                        vrpId}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualResourcePoolUsage EndGetVRPUsage(System.IAsyncResult asyncResult) {
            // Rethrows any error from the call; calling it before completion blocks the calling
            // thread until the reply is in.
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualResourcePoolUsage)(results[0]));
        }
        
        /// <remarks/>
        public void GetVRPUsageAsync(ManagedObjectReference _this, string vrpId) {
            // Convenience overload: forwards with a null userState.
            this.GetVRPUsageAsync(_this, vrpId, null);
        }
        
        /// <remarks/>
        public void GetVRPUsageAsync(ManagedObjectReference _this, string vrpId, object userState) {
            // Creates the shared completion delegate once; every later GetVRPUsageAsync call
            // reuses it.
            if ((this.GetVRPUsageOperationCompleted == null)) {
                this.GetVRPUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVRPUsageOperationCompleted);
            }
            // All GetVRPUsageAsync calls share this one callback field, so the userState passed in
            // is what lets a handler tell which request a GetVRPUsageCompleted event belongs to.
            this.InvokeAsync("GetVRPUsage", new object[] {
                        _this,
                        vrpId}, this.GetVRPUsageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and turns the generic completion into the
        /// typed GetVRPUsageCompleted event.
        /// </summary>
        private void OnGetVRPUsageOperationCompleted(object arg) {
            if ((this.GetVRPUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a handler sees exactly
                // the failure or cancellation the base class recorded.
                this.GetVRPUsageCompleted(this, new GetVRPUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string GetVRPofVM(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Sends two references, _this and vm, and expects a single string back in returnval.
            object[] results = this.Invoke("GetVRPofVM", new object[] {
                        _this,
                        vm});
            // A cast to string accepts null, so a response without a returnval value yields null
            // here rather than an exception; callers should test for null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVRPofVM(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Argument order must match GetVRPofVM's declaration, since the base class maps array
            // slots to the attributed method's parameters by position.
            return this.BeginInvoke("GetVRPofVM", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetVRPofVM(System.IAsyncResult asyncResult) {
            // Any error from the call started by BeginGetVRPofVM is thrown here; on success slot 0
            // holds the string, possibly null.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVRPofVMAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Passes a null userState to the full overload.
            this.GetVRPofVMAsync(_this, vm, null);
        }
        
        /// <remarks/>
        public void GetVRPofVMAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // The delegate is lazily created once per client instance and reused afterwards.
            if ((this.GetVRPofVMOperationCompleted == null)) {
                this.GetVRPofVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVRPofVMOperationCompleted);
            }
            // Returns immediately; a fault comes back later as Error on GetVRPofVMCompleted
            // instead of being thrown to this caller.
            this.InvokeAsync("GetVRPofVM", new object[] {
                        _this,
                        vm}, this.GetVRPofVMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the GetVRPofVM outcome to subscribers on the captured context.
        /// </summary>
        private void OnGetVRPofVMOperationCompleted(object arg) {
            // Without a subscriber the returned string is never seen by anyone.
            if ((this.GetVRPofVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results go to GetVRPofVMCompletedEventArgs together with the error,
                // cancel flag and user token.
                this.GetVRPofVMCompleted(this, new GetVRPofVMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference GetChildRPforHub(ManagedObjectReference _this, string vrpId, ManagedObjectReference hub) {
            // Three arguments go out in this fixed order: _this, the vrpId string and the hub
            // reference; reordering them here without changing the declaration would send values
            // under the wrong element names.
            object[] results = this.Invoke("GetChildRPforHub", new object[] {
                        _this,
                        vrpId,
                        hub});
            // The single ManagedObjectReference from returnval sits at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetChildRPforHub(ManagedObjectReference _this, string vrpId, ManagedObjectReference hub, System.AsyncCallback callback, object asyncState) {
            // Same three-argument request as GetChildRPforHub, started without blocking;
            // asyncState is stored for the callback.
            return this.BeginInvoke("GetChildRPforHub", new object[] {
                        _this,
                        vrpId,
                        hub}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndGetChildRPforHub(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginGetChildRPforHub; failures of that call are
            // thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void GetChildRPforHubAsync(ManagedObjectReference _this, string vrpId, ManagedObjectReference hub) {
            // Forwards with userState null.
            this.GetChildRPforHubAsync(_this, vrpId, hub, null);
        }
        
        /// <remarks/>
        public void GetChildRPforHubAsync(ManagedObjectReference _this, string vrpId, ManagedObjectReference hub, object userState) {
            // The callback field is shared by every GetChildRPforHubAsync call and created only
            // once.
            if ((this.GetChildRPforHubOperationCompleted == null)) {
                this.GetChildRPforHubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildRPforHubOperationCompleted);
            }
            // The result or error arrives later through GetChildRPforHubCompleted on the context
            // captured at this call.
            this.InvokeAsync("GetChildRPforHub", new object[] {
                        _this,
                        vrpId,
                        hub}, this.GetChildRPforHubOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetChildRPforHubCompleted; nothing happens when there is no subscriber.
        /// </summary>
        private void OnGetChildRPforHubOperationCompleted(object arg) {
            if ((this.GetChildRPforHubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results and status in GetChildRPforHubCompletedEventArgs for typed
                // access by handlers.
                this.GetChildRPforHubCompleted(this, new GetChildRPforHubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVasaProviderState(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] VasaProviderContainerSpec[] spec, bool isFullSync, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isFullSyncSpecified) {
            // isFullSyncSpecified is marked XmlIgnore, so it is not sent as an element of its own;
            // by the XmlSerializer Specified convention it decides whether isFullSync is written
            // at all, so passing false omits isFullSync even when it is true. spec, tagged
            // XmlElement, goes out as one repeated spec element per item with no enclosing array
            // element.
            this.Invoke("UpdateVasaProviderState", new object[] {
                        _this,
                        spec,
                        isFullSync,
                        isFullSyncSpecified});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateVasaProviderState(ManagedObjectReference _this, VasaProviderContainerSpec[] spec, bool isFullSync, bool isFullSyncSpecified, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes isFullSyncSpecified as well; serialization follows the
            // attributed UpdateVasaProviderState declaration found by the name string, so the same
            // omission and array rules apply although these parameters carry no attributes.
            return this.BeginInvoke("UpdateVasaProviderState", new object[] {
                        _this,
                        spec,
                        isFullSync,
                        isFullSyncSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateVasaProviderState(System.IAsyncResult asyncResult) {
            // Returns nothing but still has to be called: it is where a failure of the update is
            // thrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateVasaProviderStateAsync(ManagedObjectReference _this, VasaProviderContainerSpec[] spec, bool isFullSync, bool isFullSyncSpecified) {
            // Forwards with a null userState, keeping the isFullSyncSpecified flag as given.
            this.UpdateVasaProviderStateAsync(_this, spec, isFullSync, isFullSyncSpecified, null);
        }
        
        /// <remarks/>
        public void UpdateVasaProviderStateAsync(ManagedObjectReference _this, VasaProviderContainerSpec[] spec, bool isFullSync, bool isFullSyncSpecified, object userState) {
            // Lazily builds the completion delegate on the first event-based call.
            if ((this.UpdateVasaProviderStateOperationCompleted == null)) {
                this.UpdateVasaProviderStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVasaProviderStateOperationCompleted);
            }
            // All four values, including the Specified flag, go through in declaration order so
            // the base class can apply the XmlIgnore rule by position.
            this.InvokeAsync("UpdateVasaProviderState", new object[] {
                        _this,
                        spec,
                        isFullSync,
                        isFullSyncSpecified}, this.UpdateVasaProviderStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations return no value, so the plain AsyncCompletedEventArgs is raised and
        /// invokeArgs.Results is left unused.
        /// </summary>
        private void OnUpdateVasaProviderStateOperationCompleted(object arg) {
            if ((this.UpdateVasaProviderStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers learn of success only by finding Error null and Cancelled false.
                this.UpdateVasaProviderStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference createVvolDatastoreOnHosts_Task(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // The operation string keeps the lowercase leading c, matching the method name the
            // base class looks up; the lookup goes by exact name, so changing the case in only one
            // place breaks the call. host goes out as zero or more repeated host elements after
            // spec.
            object[] results = this.Invoke("createVvolDatastoreOnHosts_Task", new object[] {
                        _this,
                        spec,
                        host});
            // Only the reference in returnval comes back, at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateVvolDatastoreOnHosts_Task(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; the host array is serialized with the
            // repeated host elements of the blocking declaration.
            return this.BeginInvoke("createVvolDatastoreOnHosts_Task", new object[] {
                        _this,
                        spec,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndcreateVvolDatastoreOnHosts_Task(System.IAsyncResult asyncResult) {
            // Throws any failure of the call started by BegincreateVvolDatastoreOnHosts_Task, then
            // returns the reference from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void createVvolDatastoreOnHosts_TaskAsync(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec, ManagedObjectReference[] host) {
            // Forwards with a null userState.
            this.createVvolDatastoreOnHosts_TaskAsync(_this, spec, host, null);
        }
        
        /// <remarks/>
        public void createVvolDatastoreOnHosts_TaskAsync(ManagedObjectReference _this, HostDatastoreSystemVvolDatastoreSpec spec, ManagedObjectReference[] host, object userState) {
            // The delegate is created on first use and reused by later calls.
            if ((this.createVvolDatastoreOnHosts_TaskOperationCompleted == null)) {
                this.createVvolDatastoreOnHosts_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateVvolDatastoreOnHosts_TaskOperationCompleted);
            }
            // Returns at once; the reference or error comes back through
            // createVvolDatastoreOnHosts_TaskCompleted.
            this.InvokeAsync("createVvolDatastoreOnHosts_Task", new object[] {
                        _this,
                        spec,
                        host}, this.createVvolDatastoreOnHosts_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into the typed event, skipping the work when no handler is
        /// attached.
        /// </summary>
        private void OncreateVvolDatastoreOnHosts_TaskOperationCompleted(object arg) {
            if ((this.createVvolDatastoreOnHosts_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on in one typed argument
                // object.
                this.createVvolDatastoreOnHosts_TaskCompleted(this, new createVvolDatastoreOnHosts_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveVVolDatastore_Task(ManagedObjectReference _this, ManagedObjectReference ds, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
            // Arguments go as _this, the ds reference and repeated host elements, in that order.
            object[] results = this.Invoke("RemoveVVolDatastore_Task", new object[] {
                        _this,
                        ds,
                        host});
            // The returned reference is taken from slot 0 of the deserialized results.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveVVolDatastore_Task(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; must be finished with EndRemoveVVolDatastore_Task on the returned
            // IAsyncResult.
            return this.BeginInvoke("RemoveVVolDatastore_Task", new object[] {
                        _this,
                        ds,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRemoveVVolDatastore_Task(System.IAsyncResult asyncResult) {
            // A fault during RemoveVVolDatastore_Task is thrown here rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveVVolDatastore_TaskAsync(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference[] host) {
            // Passes null as userState.
            this.RemoveVVolDatastore_TaskAsync(_this, ds, host, null);
        }
        
        /// <remarks/>
        public void RemoveVVolDatastore_TaskAsync(ManagedObjectReference _this, ManagedObjectReference ds, ManagedObjectReference[] host, object userState) {
            // Shares one callback delegate among all RemoveVVolDatastore_TaskAsync calls.
            if ((this.RemoveVVolDatastore_TaskOperationCompleted == null)) {
                this.RemoveVVolDatastore_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveVVolDatastore_TaskOperationCompleted);
            }
            // Failures are reported through the event's Error property instead of being thrown
            // here.
            this.InvokeAsync("RemoveVVolDatastore_Task", new object[] {
                        _this,
                        ds,
                        host}, this.RemoveVVolDatastore_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveVVolDatastore_TaskCompleted on the captured context when someone
        /// subscribed.
        /// </summary>
        private void OnRemoveVVolDatastore_TaskOperationCompleted(object arg) {
            if ((this.RemoveVVolDatastore_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveVVolDatastore_TaskCompleted(this, new RemoveVVolDatastore_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVasaClientContext(ManagedObjectReference _this, VasaClientContextSpec spec) {
            // No return value is expected, so the array Invoke returns is ignored; a failure still
            // throws from here.
            this.Invoke("UpdateVasaClientContext", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateVasaClientContext(ManagedObjectReference _this, VasaClientContextSpec spec, System.AsyncCallback callback, object asyncState) {
            // Starts UpdateVasaClientContext without blocking; EndUpdateVasaClientContext must be
            // called to observe errors.
            return this.BeginInvoke("UpdateVasaClientContext", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateVasaClientContext(System.IAsyncResult asyncResult) {
            // Only throws on failure; there is no result to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateVasaClientContextAsync(ManagedObjectReference _this, VasaClientContextSpec spec) {
            this.UpdateVasaClientContextAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void UpdateVasaClientContextAsync(ManagedObjectReference _this, VasaClientContextSpec spec, object userState) {
            // Creates the completion delegate on the first call only.
            if ((this.UpdateVasaClientContextOperationCompleted == null)) {
                this.UpdateVasaClientContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVasaClientContextOperationCompleted);
            }
            // The outcome is reported later through UpdateVasaClientContextCompleted.
            this.InvokeAsync("UpdateVasaClientContext", new object[] {
                        _this,
                        spec}, this.UpdateVasaClientContextOperationCompleted, userState);
        }
        
        private void OnUpdateVasaClientContextOperationCompleted(object arg) {
            if ((this.UpdateVasaClientContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void call has no results, so the base AsyncCompletedEventArgs carries only
                // error, cancel flag and user token.
                this.UpdateVasaClientContextCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVAppConfig(ManagedObjectReference _this, VAppConfigSpec spec) {
            // Sends _this and the VAppConfigSpec and waits; a fault is thrown, otherwise the call
            // simply returns.
            this.Invoke("UpdateVAppConfig", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateVAppConfig(ManagedObjectReference _this, VAppConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of UpdateVAppConfig; asyncState rides along on the IAsyncResult.
            return this.BeginInvoke("UpdateVAppConfig", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateVAppConfig(System.IAsyncResult asyncResult) {
            // Surfaces any error from the update; must get the IAsyncResult from
            // BeginUpdateVAppConfig.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateVAppConfigAsync(ManagedObjectReference _this, VAppConfigSpec spec) {
            this.UpdateVAppConfigAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void UpdateVAppConfigAsync(ManagedObjectReference _this, VAppConfigSpec spec, object userState) {
            // Lazily creates the shared callback for UpdateVAppConfigAsync.
            if ((this.UpdateVAppConfigOperationCompleted == null)) {
                this.UpdateVAppConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVAppConfigOperationCompleted);
            }
            // Returns at once; completion is reported through UpdateVAppConfigCompleted.
            this.InvokeAsync("UpdateVAppConfig", new object[] {
                        _this,
                        spec}, this.UpdateVAppConfigOperationCompleted, userState);
        }
        
        private void OnUpdateVAppConfigOperationCompleted(object arg) {
            if ((this.UpdateVAppConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the plain completion event since this operation returns nothing.
                this.UpdateVAppConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLinkedChildren(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("addChangeSet")] VirtualAppLinkInfo[] addChangeSet, [System.Xml.Serialization.XmlElementAttribute("removeSet")] ManagedObjectReference[] removeSet) {
            // Both arrays are tagged XmlElement, so each item becomes its own addChangeSet or
            // removeSet element with no enclosing list element; a null or empty array emits none,
            // so one list can be sent alone by passing null for the other.
            this.Invoke("UpdateLinkedChildren", new object[] {
                        _this,
                        addChangeSet,
                        removeSet});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateLinkedChildren(ManagedObjectReference _this, VirtualAppLinkInfo[] addChangeSet, ManagedObjectReference[] removeSet, System.AsyncCallback callback, object asyncState) {
            // Same request as UpdateLinkedChildren, with serialization of both arrays governed by
            // that declaration's attributes.
            return this.BeginInvoke("UpdateLinkedChildren", new object[] {
                        _this,
                        addChangeSet,
                        removeSet}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateLinkedChildren(System.IAsyncResult asyncResult) {
            // Throws if the linked-children update failed; otherwise returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateLinkedChildrenAsync(ManagedObjectReference _this, VirtualAppLinkInfo[] addChangeSet, ManagedObjectReference[] removeSet) {
            // Forwards with a null userState.
            this.UpdateLinkedChildrenAsync(_this, addChangeSet, removeSet, null);
        }
        
        /// <remarks/>
        public void UpdateLinkedChildrenAsync(ManagedObjectReference _this, VirtualAppLinkInfo[] addChangeSet, ManagedObjectReference[] removeSet, object userState) {
            // Creates the callback once and reuses it on later calls.
            if ((this.UpdateLinkedChildrenOperationCompleted == null)) {
                this.UpdateLinkedChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLinkedChildrenOperationCompleted);
            }
            // addChangeSet precedes removeSet in the array, matching the declaration; swapping
            // them would send each list under the other's element name.
            this.InvokeAsync("UpdateLinkedChildren", new object[] {
                        _this,
                        addChangeSet,
                        removeSet}, this.UpdateLinkedChildrenOperationCompleted, userState);
        }
        
        private void OnUpdateLinkedChildrenOperationCompleted(object arg) {
            if ((this.UpdateLinkedChildrenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Success shows only as Error null and Cancelled false in the raised args.
                this.UpdateLinkedChildrenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CloneVApp_Task(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec) {
            // Four arguments in declaration order: _this, the new name, the target reference and
            // the clone spec.
            object[] results = this.Invoke("CloneVApp_Task", new object[] {
                        _this,
                        name,
                        target,
                        spec});
            // The single reference from returnval is returned from slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCloneVApp_Task(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of CloneVApp_Task; the four arguments keep the same order.
            return this.BeginInvoke("CloneVApp_Task", new object[] {
                        _this,
                        name,
                        target,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCloneVApp_Task(System.IAsyncResult asyncResult) {
            // Throws any fault from the clone request, then returns the reference.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CloneVApp_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec) {
            // Passes null as userState to the full overload.
            this.CloneVApp_TaskAsync(_this, name, target, spec, null);
        }
        
        /// <remarks/>
        public void CloneVApp_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference target, VAppCloneSpec spec, object userState) {
            // Lazily creates the shared completion delegate.
            if ((this.CloneVApp_TaskOperationCompleted == null)) {
                this.CloneVApp_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloneVApp_TaskOperationCompleted);
            }
            // The result comes back later through CloneVApp_TaskCompleted on the context captured
            // here.
            this.InvokeAsync("CloneVApp_Task", new object[] {
                        _this,
                        name,
                        target,
                        spec}, this.CloneVApp_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CloneVApp_TaskCompleted when a handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnCloneVApp_TaskOperationCompleted(object arg) {
            if ((this.CloneVApp_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results and status to CloneVApp_TaskCompletedEventArgs.
                this.CloneVApp_TaskCompleted(this, new CloneVApp_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportVApp(ManagedObjectReference _this) {
            // The request wrapper holds only _this; no other arguments are sent.
            object[] results = this.Invoke("ExportVApp", new object[] {
                        _this});
            // The reference read from returnval is at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportVApp(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts ExportVApp without blocking; EndExportVApp collects the reference.
            return this.BeginInvoke("ExportVApp", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndExportVApp(System.IAsyncResult asyncResult) {
            // Throws if the export call failed, then returns the reference from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ExportVAppAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.ExportVAppAsync(_this, null);
        }
        
        /// <remarks/>
        public void ExportVAppAsync(ManagedObjectReference _this, object userState) {
            // Builds the callback delegate on the first ExportVAppAsync call.
            if ((this.ExportVAppOperationCompleted == null)) {
                this.ExportVAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportVAppOperationCompleted);
            }
            // Returns at once; the outcome is delivered through ExportVAppOperationCompleted on
            // the context captured at this call.
            this.InvokeAsync("ExportVApp", new object[] {
                        _this}, this.ExportVAppOperationCompleted, userState);
        }
    }
}
