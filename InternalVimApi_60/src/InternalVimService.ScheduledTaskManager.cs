/*
 * Wraps a set of remote SOAP operations on a client proxy: generating, retrieving and exporting
 * host profiles, querying profile structure, user-input policy options and state, applying a host
 * configuration, and creating, listing, reconfiguring, running and removing scheduled tasks. Most
 * operations come in three forms that share one wire call: a blocking method built on Invoke, a
 * Begin/End pair built on BeginInvoke and EndInvoke, and an event-based Async method built on
 * InvokeAsync that reports through a private completion handler. Every form passes the operation
 * name as a string and the arguments as an object array in declared parameter order, and typed
 * results are read from the first slot of the response array. The event-based form lazily creates
 * one SendOrPostCallback per operation and keeps it in a field shared by every later call on the
 * same client instance.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HostdGenerateHostProfileTaskList_Task(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec) {
            // Invoke blocks the calling thread until the server answers. It serializes the array
            // entries as the wrapped request's child elements, so the entries must stay in the
            // same order as the method's parameters and the name string must match this method's
            // name. A SOAP fault or transport error is thrown from here, and no value is returned.
            object[] results = this.Invoke("HostdGenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        hostInfo,
                        configSpec});
            // Slot 0 holds the deserialized "returnval" element named by the return attribute. The
            // cast throws InvalidCastException if the response was read as some other type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdGenerateHostProfileTaskList_Task(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the same request without blocking and returns at once. When the
            // call finishes, the callback runs on a worker thread, not on the caller's
            // synchronization context, and asyncState comes back through IAsyncResult.AsyncState.
            return this.BeginInvoke("HostdGenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        hostInfo,
                        configSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndHostdGenerateHostProfileTaskList_Task(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any fault here, so it
            // has to be called with the IAsyncResult from the matching Begin call even when the
            // caller only wants to observe failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void HostdGenerateHostProfileTaskList_TaskAsync(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec) {
            // Passes a null userState. A completion handler then has no token to tell several
            // overlapping calls of this operation apart.
            this.HostdGenerateHostProfileTaskList_TaskAsync(_this, hostInfo, configSpec, null);
        }
        
        /// <remarks/>
        public void HostdGenerateHostProfileTaskList_TaskAsync(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, HostConfigSpec configSpec, object userState) {
            // The delegate is built on the first call only. Later calls reuse the cached field, so
            // each client instance has one completion delegate per operation, however many
            // requests are in flight.
            if ((this.HostdGenerateHostProfileTaskList_TaskOperationCompleted == null)) {
                this.HostdGenerateHostProfileTaskList_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdGenerateHostProfileTaskList_TaskOperationCompleted);
            }
            // InvokeAsync returns immediately. It captures the current synchronization context and
            // posts the completion through the cached delegate, so on a UI thread the handler and
            // any subscriber run back on that thread.
            this.InvokeAsync("HostdGenerateHostProfileTaskList_Task", new object[] {
                        _this,
                        hostInfo,
                        configSpec}, this.HostdGenerateHostProfileTaskList_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed InvokeCompletedEventArgs that InvokeAsync posts once the request
        /// ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnHostdGenerateHostProfileTaskList_TaskOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is dropped, including any Error. A caller
            // that needs to see failures must subscribe before starting the call.
            if ((this.HostdGenerateHostProfileTaskList_TaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw Results array together with the Error, Cancelled and UserState
                // fields into the operation-specific args type, so subscribers can read a typed
                // result without casting the object array.
                this.HostdGenerateHostProfileTaskList_TaskCompletedEvent(this, new HostdGenerateHostProfileTaskList_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileConfigInfo RetrieveProfile(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo) {
            // Two arguments, so the wrapped request element gets two children in this order: the
            // target reference, then hostInfo.
            object[] results = this.Invoke("RetrieveProfile", new object[] {
                        _this,
                        hostInfo});
            // The configuration object is rebuilt from the response XML and is not shared with
            // anything the caller sent.
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveProfile(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, System.AsyncCallback callback, object asyncState) {
            // Uses the same name and argument order as the blocking call, so a change to one form
            // has to be mirrored in the other two.
            return this.BeginInvoke("RetrieveProfile", new object[] {
                        _this,
                        hostInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileConfigInfo EndRetrieveProfile(System.IAsyncResult asyncResult) {
            // Rethrows a server fault raised during the asynchronous request, and only then casts
            // slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveProfileAsync(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo) {
            // Forwards with a null userState to the overload that does the work.
            this.RetrieveProfileAsync(_this, hostInfo, null);
        }
        
        /// <remarks/>
        public void RetrieveProfileAsync(ManagedObjectReference _this, ProfileHostProfileEngineHostInfo hostInfo, object userState) {
            // The same lazy, once-per-instance delegate creation as the other operations, kept in
            // this operation's own field.
            if ((this.RetrieveProfileOperationCompleted == null)) {
                this.RetrieveProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveProfileOperationCompleted);
            }
            // The userState passed here comes back unchanged in the completion args and is the
            // only link between this call and its event.
            this.InvokeAsync("RetrieveProfile", new object[] {
                        _this,
                        hostInfo}, this.RetrieveProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured by InvokeAsync, not on the thread that
        /// carried the network response.
        /// </summary>
        private void OnRetrieveProfileOperationCompleted(object arg) {
            if ((this.RetrieveProfileCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through as the whole array, and the typed args class picks the
                // value out of it.
                this.RetrieveProfileCompletedEvent(this, new RetrieveProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostProfileConfigInfo PrepareExport(ManagedObjectReference _this, HostProfileConfigInfo config) {
            // The config argument is serialized to XML and is never modified. The value returned
            // is a separate object deserialized from the response, so comparing it with the
            // argument by reference always gives false.
            object[] results = this.Invoke("PrepareExport", new object[] {
                        _this,
                        config});
            // An empty response element casts to null without error, because the target is a
            // reference type.
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPrepareExport(ManagedObjectReference _this, HostProfileConfigInfo config, System.AsyncCallback callback, object asyncState) {
            // The config passed here is serialized when the request is sent, so changes the caller
            // makes to it after Begin returns need not reach the server.
            return this.BeginInvoke("PrepareExport", new object[] {
                        _this,
                        config}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostProfileConfigInfo EndPrepareExport(System.IAsyncResult asyncResult) {
            // The cast throws if slot 0 holds another type. A null slot simply yields a null
            // result.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostProfileConfigInfo)(results[0]));
        }
        
        /// <remarks/>
        public void PrepareExportAsync(ManagedObjectReference _this, HostProfileConfigInfo config) {
            // Sends a null userState, like every short Async overload in this client.
            this.PrepareExportAsync(_this, config, null);
        }
        
        /// <remarks/>
        public void PrepareExportAsync(ManagedObjectReference _this, HostProfileConfigInfo config, object userState) {
            if ((this.PrepareExportOperationCompleted == null)) {
                // One delegate serves every PrepareExport call on this instance, so re-subscribing
                // to the event does not create a new delegate.
                this.PrepareExportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareExportOperationCompleted);
            }
            this.InvokeAsync("PrepareExport", new object[] {
                        _this,
                        config}, this.PrepareExportOperationCompleted, userState);
        }
        
        private void OnPrepareExportOperationCompleted(object arg) {
            if ((this.PrepareExportCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the outcome through the PrepareExport-specific args type, built
                // from the same four fields every handler here copies.
                this.PrepareExportCompletedEvent(this, new PrepareExportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileHostProfileEngineHostProfileManagerUserInputArray VpxdProfileManagerQueryUserInputPolicyOptions(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo) {
            // Three arguments, in the order _this, profile, hostInfo. Reordering the array would
            // send the values under the wrong element names, because position decides which
            // parameter each one fills.
            object[] results = this.Invoke("VpxdProfileManagerQueryUserInputPolicyOptions", new object[] {
                        _this,
                        profile,
                        hostInfo});
            // The result is a single array-wrapper object rather than a bare .NET array, so the
            // cast targets that wrapper type.
            return ((ProfileHostProfileEngineHostProfileManagerUserInputArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVpxdProfileManagerQueryUserInputPolicyOptions(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo, System.AsyncCallback callback, object asyncState) {
            // Builds the argument array in the same order as the blocking call, and the callback
            // and asyncState are passed to BeginInvoke separately rather than inside the array.
            return this.BeginInvoke("VpxdProfileManagerQueryUserInputPolicyOptions", new object[] {
                        _this,
                        profile,
                        hostInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineHostProfileManagerUserInputArray EndVpxdProfileManagerQueryUserInputPolicyOptions(System.IAsyncResult asyncResult) {
            // Must get the IAsyncResult returned by
            // BeginVpxdProfileManagerQueryUserInputPolicyOptions. A handle from another
            // operation's Begin call cannot be used to read this result.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileHostProfileEngineHostProfileManagerUserInputArray)(results[0]));
        }
        
        /// <remarks/>
        public void VpxdProfileManagerQueryUserInputPolicyOptionsAsync(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo) {
            this.VpxdProfileManagerQueryUserInputPolicyOptionsAsync(_this, profile, hostInfo, null);
        }
        
        /// <remarks/>
        public void VpxdProfileManagerQueryUserInputPolicyOptionsAsync(ManagedObjectReference _this, HostApplyProfile profile, ProfileHostProfileEngineHostInfo hostInfo, object userState) {
            if ((this.VpxdProfileManagerQueryUserInputPolicyOptionsOperationCompleted == null)) {
                // Created once and cached, and every later call reuses it, so a long-lived client
                // does not allocate a new delegate per request.
                this.VpxdProfileManagerQueryUserInputPolicyOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVpxdProfileManagerQueryUserInputPolicyOptionsOperationCompleted);
            }
            this.InvokeAsync("VpxdProfileManagerQueryUserInputPolicyOptions", new object[] {
                        _this,
                        profile,
                        hostInfo}, this.VpxdProfileManagerQueryUserInputPolicyOptionsOperationCompleted, userState);
        }
        
        private void OnVpxdProfileManagerQueryUserInputPolicyOptionsOperationCompleted(object arg) {
            if ((this.VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the request failed, Error is set and the results may be missing, and the
                // typed args carry both to the subscriber as they are.
                this.VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEvent(this, new VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProfileProfileStructure HostdQueryProfileStructure(ManagedObjectReference _this) {
            // A one-element argument array: only the target reference is sent, so the request
            // element has a single child.
            object[] results = this.Invoke("HostdQueryProfileStructure", new object[] {
                        _this});
            // Slot 0 is cast to the structure type, and a null slot yields null.
            return ((ProfileProfileStructure)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdQueryProfileStructure(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Same single-argument array as the blocking form, with the completion callback and
            // state passed separately.
            return this.BeginInvoke("HostdQueryProfileStructure", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileProfileStructure EndHostdQueryProfileStructure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Faults raised while the query ran are thrown here, before the cast.
            return ((ProfileProfileStructure)(results[0]));
        }
        
        /// <remarks/>
        public void HostdQueryProfileStructureAsync(ManagedObjectReference _this) {
            // Null userState. Overlapping queries cannot be told apart in the completion event.
            this.HostdQueryProfileStructureAsync(_this, null);
        }
        
        /// <remarks/>
        public void HostdQueryProfileStructureAsync(ManagedObjectReference _this, object userState) {
            if ((this.HostdQueryProfileStructureOperationCompleted == null)) {
                this.HostdQueryProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdQueryProfileStructureOperationCompleted);
            }
            // Sends the single target reference. The completion is routed through the cached
            // delegate to the handler below.
            this.InvokeAsync("HostdQueryProfileStructure", new object[] {
                        _this}, this.HostdQueryProfileStructureOperationCompleted, userState);
        }
        
        private void OnHostdQueryProfileStructureOperationCompleted(object arg) {
            if ((this.HostdQueryProfileStructureCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState into the query-specific args, the
                // same mapping every handler with a return value uses.
                this.HostdQueryProfileStructureCompletedEvent(this, new HostdQueryProfileStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HostdApplyHostConfig_Task(ManagedObjectReference _this, HostConfigSpec configSpec) {
            // Sends the target reference and configSpec. The returned reference is the only output
            // the caller gets from this call.
            object[] results = this.Invoke("HostdApplyHostConfig_Task", new object[] {
                        _this,
                        configSpec});
            // The cast throws InvalidCastException if the response element was read as another
            // type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHostdApplyHostConfig_Task(ManagedObjectReference _this, HostConfigSpec configSpec, System.AsyncCallback callback, object asyncState) {
            // The configSpec is serialized when the request is sent, so a later change to the
            // object by the caller need not reach the server.
            return this.BeginInvoke("HostdApplyHostConfig_Task", new object[] {
                        _this,
                        configSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndHostdApplyHostConfig_Task(System.IAsyncResult asyncResult) {
            // Blocks if the apply request has not finished, then rethrows any fault before reading
            // slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void HostdApplyHostConfig_TaskAsync(ManagedObjectReference _this, HostConfigSpec configSpec) {
            // Short overload with null userState, forwarding to the three-argument form.
            this.HostdApplyHostConfig_TaskAsync(_this, configSpec, null);
        }
        
        /// <remarks/>
        public void HostdApplyHostConfig_TaskAsync(ManagedObjectReference _this, HostConfigSpec configSpec, object userState) {
            if ((this.HostdApplyHostConfig_TaskOperationCompleted == null)) {
                // One completion delegate per instance for this operation, created on the first
                // asynchronous call.
                this.HostdApplyHostConfig_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostdApplyHostConfig_TaskOperationCompleted);
            }
            this.InvokeAsync("HostdApplyHostConfig_Task", new object[] {
                        _this,
                        configSpec}, this.HostdApplyHostConfig_TaskOperationCompleted, userState);
        }
        
        private void OnHostdApplyHostConfig_TaskOperationCompleted(object arg) {
            if ((this.HostdApplyHostConfig_TaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Without a subscriber the returned reference is lost, and the operation still ran
                // on the server.
                this.HostdApplyHostConfig_TaskCompletedEvent(this, new HostdApplyHostConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public KeyAnyValue[] QueryState(ManagedObjectReference _this) {
            // Returns a plain .NET array of key/value entries, cast directly from slot 0.
            object[] results = this.Invoke("QueryState", new object[] {
                        _this});
            // The cast targets the array type itself, and a null slot 0 gives a null array that a
            // caller has to handle.
            return ((KeyAnyValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryState(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Only the target reference is sent, with the callback and state passed separately.
            return this.BeginInvoke("QueryState", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public KeyAnyValue[] EndQueryState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same cast as the blocking form, applied after EndInvoke has rethrown any fault.
            return ((KeyAnyValue[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryStateAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.QueryStateAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryStateAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryStateOperationCompleted == null)) {
                // Caches the delegate on the first QueryState call, and later calls on this
                // instance reuse it.
                this.QueryStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryStateOperationCompleted);
            }
            this.InvokeAsync("QueryState", new object[] {
                        _this}, this.QueryStateOperationCompleted, userState);
        }
        
        private void OnQueryStateOperationCompleted(object arg) {
            if ((this.QueryStateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array, and subscribers read the key/value
                // array through them.
                this.QueryStateCompletedEvent(this, new QueryStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveScheduledTask(ManagedObjectReference _this) {
            // A void operation: the response array from Invoke is discarded, but the call still
            // blocks and still throws on a SOAP fault, and that exception is the only failure
            // signal.
            this.Invoke("RemoveScheduledTask", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveScheduledTask(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The callback fires when the request ends, and nothing is returned through it except
            // success or failure.
            return this.BeginInvoke("RemoveScheduledTask", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveScheduledTask(System.IAsyncResult asyncResult) {
            // Has no value to return, but EndInvoke is still the point where a fault surfaces, so
            // skipping it hides failures.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveScheduledTaskAsync(ManagedObjectReference _this) {
            // Null userState. With no result to match, the state is the only way to link an event
            // to its call.
            this.RemoveScheduledTaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void RemoveScheduledTaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.RemoveScheduledTaskOperationCompleted == null)) {
                // Lazily creates and caches the completion delegate for this void operation.
                this.RemoveScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveScheduledTaskOperationCompleted);
            }
            this.InvokeAsync("RemoveScheduledTask", new object[] {
                        _this}, this.RemoveScheduledTaskOperationCompleted, userState);
        }
        
        private void OnRemoveScheduledTaskOperationCompleted(object arg) {
            if ((this.RemoveScheduledTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs and leaves Results out, because a void
                // operation carries only Error, Cancelled and UserState to subscribers.
                this.RemoveScheduledTaskCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec) {
            // Sends the target reference and the spec, and returns nothing. Success is shown only
            // by the absence of an exception.
            this.Invoke("ReconfigureScheduledTask", new object[] {
                        _this,
                        spec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState) {
            // The spec is serialized when the request is sent, so changes the caller makes to it
            // afterwards need not be seen by the server.
            return this.BeginInvoke("ReconfigureScheduledTask", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReconfigureScheduledTask(System.IAsyncResult asyncResult) {
            // The only place a fault from the asynchronous reconfigure shows up.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReconfigureScheduledTaskAsync(ManagedObjectReference _this, ScheduledTaskSpec spec) {
            // Forwards with null userState to the overload below.
            this.ReconfigureScheduledTaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void ReconfigureScheduledTaskAsync(ManagedObjectReference _this, ScheduledTaskSpec spec, object userState) {
            if ((this.ReconfigureScheduledTaskOperationCompleted == null)) {
                // Created once per instance, like every other completion delegate here.
                this.ReconfigureScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureScheduledTaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureScheduledTask", new object[] {
                        _this,
                        spec}, this.ReconfigureScheduledTaskOperationCompleted, userState);
        }
        
        private void OnReconfigureScheduledTaskOperationCompleted(object arg) {
            if ((this.ReconfigureScheduledTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so Results is dropped and only the error, cancellation flag
                // and user state reach subscribers.
                this.ReconfigureScheduledTaskCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RunScheduledTask(ManagedObjectReference _this) {
            // A blocking call with a single argument. Returning normally means the server accepted
            // the request without a fault.
            this.Invoke("RunScheduledTask", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRunScheduledTask(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The single-element array holds only the target reference.
            return this.BeginInvoke("RunScheduledTask", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRunScheduledTask(System.IAsyncResult asyncResult) {
            // Must be paired with BeginRunScheduledTask's IAsyncResult, and it rethrows any
            // failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RunScheduledTaskAsync(ManagedObjectReference _this) {
            // Null userState, as with every short overload.
            this.RunScheduledTaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void RunScheduledTaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.RunScheduledTaskOperationCompleted == null)) {
                // Builds the delegate on the first call and reuses it afterwards.
                this.RunScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunScheduledTaskOperationCompleted);
            }
            this.InvokeAsync("RunScheduledTask", new object[] {
                        _this}, this.RunScheduledTaskOperationCompleted, userState);
        }
        
        private void OnRunScheduledTaskOperationCompleted(object arg) {
            if ((this.RunScheduledTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get a plain completion args object with no result, because this
                // operation returns none.
                this.RunScheduledTaskCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec) {
            // Three arguments in order: target, entity, spec. The server answers with a reference
            // to what it created.
            object[] results = this.Invoke("CreateScheduledTask", new object[] {
                        _this,
                        entity,
                        spec});
            // The cast throws if the response element was read as something other than a
            // reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState) {
            // The same argument order as the blocking call, so that both serialize to identical
            // request bodies.
            return this.BeginInvoke("CreateScheduledTask", new object[] {
                        _this,
                        entity,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateScheduledTask(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any creation fault before the returned reference is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec) {
            // Forwards with null userState.
            this.CreateScheduledTaskAsync(_this, entity, spec, null);
        }
        
        /// <remarks/>
        public void CreateScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec, object userState) {
            if ((this.CreateScheduledTaskOperationCompleted == null)) {
                // Lazily caches this operation's delegate on the client instance.
                this.CreateScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScheduledTaskOperationCompleted);
            }
            this.InvokeAsync("CreateScheduledTask", new object[] {
                        _this,
                        entity,
                        spec}, this.CreateScheduledTaskOperationCompleted, userState);
        }
        
        private void OnCreateScheduledTaskOperationCompleted(object arg) {
            if ((this.CreateScheduledTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the created reference inside the Results array, and it
                // reaches subscribers only if one is attached.
                this.CreateScheduledTaskCompletedEvent(this, new CreateScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] RetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Sends the target and entity references. The reply is an array of references.
            object[] results = this.Invoke("RetrieveEntityScheduledTask", new object[] {
                        _this,
                        entity});
            // A null slot 0 casts to a null array without error, so a caller should not assume a
            // non-null result.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // Same two-element argument order as the blocking call.
            return this.BeginInvoke("RetrieveEntityScheduledTask", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference[] EndRetrieveEntityScheduledTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The array cast runs only after EndInvoke has rethrown any fault.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveEntityScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Null userState forwarding overload.
            this.RetrieveEntityScheduledTaskAsync(_this, entity, null);
        }
        
        /// <remarks/>
        public void RetrieveEntityScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            if ((this.RetrieveEntityScheduledTaskOperationCompleted == null)) {
                // One delegate per instance for this lookup, created on the first asynchronous
                // call.
                this.RetrieveEntityScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveEntityScheduledTaskOperationCompleted);
            }
            this.InvokeAsync("RetrieveEntityScheduledTask", new object[] {
                        _this,
                        entity}, this.RetrieveEntityScheduledTaskOperationCompleted, userState);
        }
        
        private void OnRetrieveEntityScheduledTaskOperationCompleted(object arg) {
            if ((this.RetrieveEntityScheduledTaskCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the reference array through the typed args, which wrap the raw
                // Results.
                this.RetrieveEntityScheduledTaskCompletedEvent(this, new RetrieveEntityScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec) {
            // Three arguments in order: target, obj, spec. This mirrors CreateScheduledTask but
            // under its own operation name, so the two cannot be swapped by changing only the
            // string.
            object[] results = this.Invoke("CreateObjectScheduledTask", new object[] {
                        _this,
                        obj,
                        spec});
            // The cast throws if the returned element was read as another type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState) {
            // Matches the blocking call's argument order, with the callback and state passed
            // separately.
            return this.BeginInvoke("CreateObjectScheduledTask", new object[] {
                        _this,
                        obj,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateObjectScheduledTask(System.IAsyncResult asyncResult) {
            // Waits if the request is still running, then rethrows any fault before casting slot
            // 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec) {
            // Passes null as userState to the four-argument overload, so completions of
            // overlapping calls cannot be told apart by their state.
            this.CreateObjectScheduledTaskAsync(_this, obj, spec, null);
        }
    }
}
