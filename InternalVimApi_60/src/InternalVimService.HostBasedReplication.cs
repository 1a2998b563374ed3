/*
 * Client-side SOAP proxy calls for replication, collector and TPM attestation operations on a
 * remote service, each aimed at the object named by the ManagedObjectReference passed as _this.
 * Most operations come in three forms. One is a blocking call through Invoke. Another is a
 * Begin/End pair over BeginInvoke and EndInvoke. The third is an event-based Async form over
 * InvokeAsync, whose private completion handler turns the outcome into an event. Arguments travel
 * as an object array whose order must match the synchronous method's parameter list, and any
 * return value comes back as element 0 of the results array.
 */
namespace InternalVimApi_60 {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the call without blocking; the outcome arrives later through
        /// OnHbrRetrieveReplicationConfigOperationCompleted. userState is the key CancelAsync uses
        /// to find this particular call, so concurrent pending calls should each be given their own
        /// object.
        /// </summary>
        public void HbrRetrieveReplicationConfigAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // The callback delegate is built on first use and kept in the field, so every later
            // call reuses that one instance instead of allocating a new delegate.
            if ((this.HbrRetrieveReplicationConfigOperationCompleted == null)) {
                this.HbrRetrieveReplicationConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrRetrieveReplicationConfigOperationCompleted);
            }
            // The array is positional: element 0 is matched to _this and element 1 to vm by their
            // place in the SOAP method's parameter list, so swapping them would put each value in
            // the other's XML element.
            this.InvokeAsync("HbrRetrieveReplicationConfig", new object[] {
                        _this,
                        vm}, this.HbrRetrieveReplicationConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background call finishes; InvokeAsync posts it through the synchronization
        /// context captured when the call started, so in a UI application it runs on the UI thread.
        /// </summary>
        private void OnHbrRetrieveReplicationConfigOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded here, including any error, and nothing
            // else reports it.
            if ((this.HbrRetrieveReplicationConfigCompleted != null)) {
                // The parameter is typed object only because SendOrPostCallback takes object;
                // InvokeAsync hands an InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args; a handler should check Error and Cancelled before using the result.
                this.HbrRetrieveReplicationConfigCompleted(this, new HbrRetrieveReplicationConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is a single element named after the
        /// operation in namespace urn:internalvim25, with _this and vm as its child elements, and
        /// the response wrapper is read from the same namespace. The first argument is the
        /// SOAPAction value sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrPauseReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Invoke blocks the calling thread until the response arrives; a SOAP fault returned
            // by the server surfaces here as an exception rather than as a result.
            object[] results = this.Invoke("HbrPauseReplication_Task", new object[] {
                        _this,
                        vm});
            // The wrapped response holds one value, the returnval element, so index 0 is its only
            // entry; the cast matches the declared return type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Returns at once with an IAsyncResult that must later be passed to
        /// EndHbrPauseReplication_Task. callback, if not null, runs when the response is in, and
        /// asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginHbrPauseReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrPauseReplication_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is still running, then returns its value; an exception raised during
        /// the call is thrown here, not from the Begin method.
        /// </summary>
        public ManagedObjectReference EndHbrPauseReplication_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so this call cannot be singled out later for CancelAsync.
        /// </summary>
        public void HbrPauseReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.HbrPauseReplication_TaskAsync(_this, vm, null);
        }
        
        public void HbrPauseReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.HbrPauseReplication_TaskOperationCompleted == null)) {
                this.HbrPauseReplication_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrPauseReplication_TaskOperationCompleted);
            }
            // Same two-element argument order as the synchronous form; changing it here but not
            // there would send mismatched requests depending on which form is used.
            this.InvokeAsync("HbrPauseReplication_Task", new object[] {
                        _this,
                        vm}, this.HbrPauseReplication_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HbrPauseReplication_TaskCompleted, if anyone subscribed, on the context captured
        /// by HbrPauseReplication_TaskAsync.
        /// </summary>
        private void OnHbrPauseReplication_TaskOperationCompleted(object arg) {
            if ((this.HbrPauseReplication_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HbrPauseReplication_TaskCompleted(this, new HbrPauseReplication_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrResumeReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Same wire shape as HbrPauseReplication_Task; only the operation name in the request
            // element differs, and that name is what tells the server which action to run.
            object[] results = this.Invoke("HbrResumeReplication_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginHbrResumeReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrResumeReplication_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// The single returned reference is read from results[0], exactly as in the synchronous
        /// form.
        /// </summary>
        public ManagedObjectReference EndHbrResumeReplication_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void HbrResumeReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.HbrResumeReplication_TaskAsync(_this, vm, null);
        }
        
        /// <summary>
        /// Each of the Async forms keeps its own completion delegate field, so calls to different
        /// operations never share a callback.
        /// </summary>
        public void HbrResumeReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.HbrResumeReplication_TaskOperationCompleted == null)) {
                this.HbrResumeReplication_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrResumeReplication_TaskOperationCompleted);
            }
            this.InvokeAsync("HbrResumeReplication_Task", new object[] {
                        _this,
                        vm}, this.HbrResumeReplication_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// The args type passed to subscribers is specific to this operation, which gives handlers
        /// a typed view of the one returned reference.
        /// </summary>
        private void OnHbrResumeReplication_TaskOperationCompleted(object arg) {
            if ((this.HbrResumeReplication_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HbrResumeReplication_TaskCompleted(this, new HbrResumeReplication_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrFullSync_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Sends _this and vm, in that order, and blocks until the server replies.
            object[] results = this.Invoke("HbrFullSync_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin/End and the Async form may both be used on the same proxy; they run independently
        /// and only the Async form raises an event.
        /// </summary>
        public System.IAsyncResult BeginHbrFullSync_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrFullSync_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginHbrFullSync_Task to collect that call's
        /// outcome.
        /// </summary>
        public ManagedObjectReference EndHbrFullSync_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void HbrFullSync_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.HbrFullSync_TaskAsync(_this, vm, null);
        }
        
        /// <summary>
        /// As with the other Async forms, the completion callback is created at most once and then
        /// reused for all later HbrFullSync_Task calls.
        /// </summary>
        public void HbrFullSync_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.HbrFullSync_TaskOperationCompleted == null)) {
                this.HbrFullSync_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrFullSync_TaskOperationCompleted);
            }
            this.InvokeAsync("HbrFullSync_Task", new object[] {
                        _this,
                        vm}, this.HbrFullSync_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once a background HbrFullSync_Task call ends, on the context captured when that
        /// call was started.
        /// </summary>
        private void OnHbrFullSync_TaskOperationCompleted(object arg) {
            if ((this.gp != null)) {
                // The cast is needed because the callback receives a plain object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gp(this, new HbrFullSync_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrCreateInstance_Task(ManagedObjectReference _this, ManagedObjectReference vm, string imageId) {
            // imageId is sent as a third child element after vm, so the array must stay in the
            // order _this, vm, imageId.
            object[] results = this.Invoke("HbrCreateInstance_Task", new object[] {
                        _this,
                        vm,
                        imageId});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The string argument goes in the same slot as in the synchronous call; callback and
        /// asyncState are used only by the client and are never sent.
        /// </summary>
        public System.IAsyncResult BeginHbrCreateInstance_Task(ManagedObjectReference _this, ManagedObjectReference vm, string imageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrCreateInstance_Task", new object[] {
                        _this,
                        vm,
                        imageId}, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception raised during the call, including a server fault, is thrown here when the
        /// result is collected.
        /// </summary>
        public ManagedObjectReference EndHbrCreateInstance_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void HbrCreateInstance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, string imageId) {
            this.HbrCreateInstance_TaskAsync(_this, vm, imageId, null);
        }
        
        /// <summary>
        /// Both overloads end up here; the shorter one passes a null userState.
        /// </summary>
        public void HbrCreateInstance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, string imageId, object userState) {
            if ((this.HbrCreateInstance_TaskOperationCompleted == null)) {
                this.HbrCreateInstance_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrCreateInstance_TaskOperationCompleted);
            }
            this.InvokeAsync("HbrCreateInstance_Task", new object[] {
                        _this,
                        vm,
                        imageId}, this.HbrCreateInstance_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion data for HbrCreateInstance_Task into that operation's own event
        /// args before raising the event.
        /// </summary>
        private void OnHbrCreateInstance_TaskOperationCompleted(object arg) {
            if ((this.gq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gq(this, new HbrCreateInstance_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrStartOfflineInstance_Task(ManagedObjectReference _this, ManagedObjectReference vm, string imageId) {
            // Same three-argument request layout as HbrCreateInstance_Task, with its own operation
            // name.
            object[] results = this.Invoke("HbrStartOfflineInstance_Task", new object[] {
                        _this,
                        vm,
                        imageId});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginHbrStartOfflineInstance_Task(ManagedObjectReference _this, ManagedObjectReference vm, string imageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrStartOfflineInstance_Task", new object[] {
                        _this,
                        vm,
                        imageId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single reference the server sent back as returnval.
        /// </summary>
        public ManagedObjectReference EndHbrStartOfflineInstance_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void HbrStartOfflineInstance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, string imageId) {
            this.HbrStartOfflineInstance_TaskAsync(_this, vm, imageId, null);
        }
        
        /// <summary>
        /// The request starts in the background at once; this method returns before any reply
        /// arrives.
        /// </summary>
        public void HbrStartOfflineInstance_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, string imageId, object userState) {
            if ((this.HbrStartOfflineInstance_TaskOperationCompleted == null)) {
                this.HbrStartOfflineInstance_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrStartOfflineInstance_TaskOperationCompleted);
            }
            this.InvokeAsync("HbrStartOfflineInstance_Task", new object[] {
                        _this,
                        vm,
                        imageId}, this.HbrStartOfflineInstance_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished HbrStartOfflineInstance_Task call to subscribers only if a handler
        /// is attached.
        /// </summary>
        private void OnHbrStartOfflineInstance_TaskOperationCompleted(object arg) {
            if ((this.gr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gr(this, new HbrStartOfflineInstance_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is present because this operation sends back no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HbrStopOfflineInstance(ManagedObjectReference _this, ManagedObjectReference vm, string imageId) {
            // The results array is ignored, but the call still blocks until the reply and still
            // throws on a fault, so a normal return means the server replied without one.
            this.Invoke("HbrStopOfflineInstance", new object[] {
                        _this,
                        vm,
                        imageId});
        }
        
        public System.IAsyncResult BeginHbrStopOfflineInstance(ManagedObjectReference _this, ManagedObjectReference vm, string imageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrStopOfflineInstance", new object[] {
                        _this,
                        vm,
                        imageId}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no value to return, but EndInvoke must still be called, because that is where a
        /// failure of the call is thrown.
        /// </summary>
        public void EndHbrStopOfflineInstance(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void HbrStopOfflineInstanceAsync(ManagedObjectReference _this, ManagedObjectReference vm, string imageId) {
            this.HbrStopOfflineInstanceAsync(_this, vm, imageId, null);
        }
        
        /// <summary>
        /// userState is passed through unchanged and comes back in the completed event's UserState.
        /// </summary>
        public void HbrStopOfflineInstanceAsync(ManagedObjectReference _this, ManagedObjectReference vm, string imageId, object userState) {
            if ((this.HbrStopOfflineInstanceOperationCompleted == null)) {
                this.HbrStopOfflineInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrStopOfflineInstanceOperationCompleted);
            }
            this.InvokeAsync("HbrStopOfflineInstance", new object[] {
                        _this,
                        vm,
                        imageId}, this.HbrStopOfflineInstanceOperationCompleted, userState);
        }
        
        private void OnHbrStopOfflineInstanceOperationCompleted(object arg) {
            if ((this.hbrStopOfflineInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because the operation returns
                // nothing; subscribers see only Error, Cancelled and UserState.
                this.hbrStopOfflineInstanceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HbrManagerReplicationVmInfo HbrQueryReplicationState(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Sends the same _this and vm pair as the replication task calls, but the reply is
            // read as data rather than as an object reference.
            object[] results = this.Invoke("HbrQueryReplicationState", new object[] {
                        _this,
                        vm});
            // The returnval element is deserialized into HbrManagerReplicationVmInfo, and the cast
            // gives it its declared type.
            return ((HbrManagerReplicationVmInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginHbrQueryReplicationState(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrQueryReplicationState", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the deserialized state object from the call started by
        /// BeginHbrQueryReplicationState.
        /// </summary>
        public HbrManagerReplicationVmInfo EndHbrQueryReplicationState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HbrManagerReplicationVmInfo)(results[0]));
        }
        
        public void HbrQueryReplicationStateAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.HbrQueryReplicationStateAsync(_this, vm, null);
        }
        
        /// <summary>
        /// The request carries _this and vm; the state object is delivered to
        /// hbrQueryReplicationStateCompleted subscribers.
        /// </summary>
        public void HbrQueryReplicationStateAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.HbrQueryReplicationStateOperationCompleted == null)) {
                this.HbrQueryReplicationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrQueryReplicationStateOperationCompleted);
            }
            this.InvokeAsync("HbrQueryReplicationState", new object[] {
                        _this,
                        vm}, this.HbrQueryReplicationStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the state object, or the error, in HbrQueryReplicationStateCompletedEventArgs for
        /// the subscribed handler.
        /// </summary>
        private void OnHbrQueryReplicationStateOperationCompleted(object arg) {
            if ((this.hbrQueryReplicationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hbrQueryReplicationStateCompleted(this, new HbrQueryReplicationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal style as above, but this operation sends a list of machines in one
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HbrManagerVmReplicationCapability[] HbrQueryReplicationCapabilities(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vms")] ManagedObjectReference[] vms) {
            // The whole array occupies slot 1; it is not spread across several slots.
            object[] results = this.Invoke("HbrQueryReplicationCapabilities", new object[] {
                        _this,
                        vms});
            // Every returnval element in the reply is gathered into the single array held at
            // results[0].
            return ((HbrManagerVmReplicationCapability[])(results[0]));
        }
        
        /// <summary>
        /// This form carries no XmlElement attribute, yet the request matches the synchronous one,
        /// because serialization follows the attributes of the method found by the name passed to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginHbrQueryReplicationCapabilities(ManagedObjectReference _this, ManagedObjectReference[] vms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HbrQueryReplicationCapabilities", new object[] {
                        _this,
                        vms}, callback, asyncState);
        }
        
        /// <summary>
        /// The array comes back through the same results[0] slot as in the blocking form.
        /// </summary>
        public HbrManagerVmReplicationCapability[] EndHbrQueryReplicationCapabilities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HbrManagerVmReplicationCapability[])(results[0]));
        }
        
        public void HbrQueryReplicationCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference[] vms) {
            this.HbrQueryReplicationCapabilitiesAsync(_this, vms, null);
        }
        
        /// <summary>
        /// The vms array is passed by reference into the request array; changing it before the
        /// request is written in the background could change what gets sent.
        /// </summary>
        public void HbrQueryReplicationCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference[] vms, object userState) {
            if ((this.HbrQueryReplicationCapabilitiesOperationCompleted == null)) {
                this.HbrQueryReplicationCapabilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrQueryReplicationCapabilitiesOperationCompleted);
            }
            this.InvokeAsync("HbrQueryReplicationCapabilities", new object[] {
                        _this,
                        vms}, this.HbrQueryReplicationCapabilitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Gives subscribers a typed args object holding the capability array, or the error if the
        /// call failed.
        /// </summary>
        private void OnHbrQueryReplicationCapabilitiesOperationCompleted(object arg) {
            if ((this.hbrQueryReplicationCapabilitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hbrQueryReplicationCapabilitiesCompleted(this, new HbrQueryReplicationCapabilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends maxCount as an int element; nothing here checks its range, so zero or a negative
        /// number goes to the server as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCollectorPageSize(ManagedObjectReference _this, int maxCount) {
            // This blocking call returns nothing; it succeeds when the server replies without a
            // fault.
            this.Invoke("SetCollectorPageSize", new object[] {
                        _this,
                        maxCount});
        }
        
        /// <summary>
        /// maxCount is boxed into the object array together with _this.
        /// </summary>
        public System.IAsyncResult BeginSetCollectorPageSize(ManagedObjectReference _this, int maxCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCollectorPageSize", new object[] {
                        _this,
                        maxCount}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects only the call's success or failure, since this operation returns no value.
        /// </summary>
        public void EndSetCollectorPageSize(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with no userState, for callers who never need to cancel.
        /// </summary>
        public void SetCollectorPageSizeAsync(ManagedObjectReference _this, int maxCount) {
            this.SetCollectorPageSizeAsync(_this, maxCount, null);
        }
        
        /// <summary>
        /// The outcome arrives through OnSetCollectorPageSizeOperationCompleted on the context
        /// captured here.
        /// </summary>
        public void SetCollectorPageSizeAsync(ManagedObjectReference _this, int maxCount, object userState) {
            if ((this.SetCollectorPageSizeOperationCompleted == null)) {
                this.SetCollectorPageSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCollectorPageSizeOperationCompleted);
            }
            this.InvokeAsync("SetCollectorPageSize", new object[] {
                        _this,
                        maxCount}, this.SetCollectorPageSizeOperationCompleted, userState);
        }
        
        private void OnSetCollectorPageSizeOperationCompleted(object arg) {
            if ((this.setCollectorPageSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are meaningful, so the base args type is
                // used.
                this.setCollectorPageSizeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries only _this, so the object reference alone names what is acted on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RewindCollector(ManagedObjectReference _this) {
            // The argument array has exactly one element; adding a parameter means adding an
            // element here in the matching position.
            this.Invoke("RewindCollector", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRewindCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RewindCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to learn whether RewindCollector failed, even though it has no result.
        /// </summary>
        public void EndRewindCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RewindCollectorAsync(ManagedObjectReference _this) {
            this.RewindCollectorAsync(_this, null);
        }
        
        /// <summary>
        /// Uses its own completion delegate field, created once and reused.
        /// </summary>
        public void RewindCollectorAsync(ManagedObjectReference _this, object userState) {
            if ((this.RewindCollectorOperationCompleted == null)) {
                this.RewindCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRewindCollectorOperationCompleted);
            }
            this.InvokeAsync("RewindCollector", new object[] {
                        _this}, this.RewindCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of a RewindCollector call to rewindCollectorCompleted subscribers, if
        /// there are any.
        /// </summary>
        private void OnRewindCollectorOperationCompleted(object arg) {
            if ((this.rewindCollectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rewindCollectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetCollector(ManagedObjectReference _this) {
            // Same single-argument request as RewindCollector; only the operation name differs.
            this.Invoke("ResetCollector", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginResetCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any exception raised by the ResetCollector call started with BeginResetCollector.
        /// </summary>
        public void EndResetCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ResetCollectorAsync(ManagedObjectReference _this) {
            this.ResetCollectorAsync(_this, null);
        }
        
        /// <summary>
        /// The request starts right away; completion is reported through
        /// OnResetCollectorOperationCompleted.
        /// </summary>
        public void ResetCollectorAsync(ManagedObjectReference _this, object userState) {
            if ((this.ResetCollectorOperationCompleted == null)) {
                this.ResetCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCollectorOperationCompleted);
            }
            this.InvokeAsync("ResetCollector", new object[] {
                        _this}, this.ResetCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// With nothing subscribed, a failed ResetCollector call goes unreported on this path.
        /// </summary>
        private void OnResetCollectorOperationCompleted(object arg) {
            if ((this.resetCollectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetCollectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyCollector(ManagedObjectReference _this) {
            // Sends only _this, waits for the reply and throws on a fault.
            this.Invoke("DestroyCollector", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginDestroyCollector(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyCollector", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is the only place an error from an asynchronous DestroyCollector call can be
        /// seen.
        /// </summary>
        public void EndDestroyCollector(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DestroyCollectorAsync(ManagedObjectReference _this) {
            this.DestroyCollectorAsync(_this, null);
        }
        
        /// <summary>
        /// Runs in the background; the event raised on completion has no result, only status.
        /// </summary>
        public void DestroyCollectorAsync(ManagedObjectReference _this, object userState) {
            if ((this.DestroyCollectorOperationCompleted == null)) {
                this.DestroyCollectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyCollectorOperationCompleted);
            }
            this.InvokeAsync("DestroyCollector", new object[] {
                        _this}, this.DestroyCollectorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards DestroyCollector completion using the base AsyncCompletedEventArgs.
        /// </summary>
        private void OnDestroyCollectorOperationCompleted(object arg) {
            if ((this.destroyCollectorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.destroyCollectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostTpmAttestationReport QueryTpmAttestationReport(ManagedObjectReference _this) {
            // The only argument is _this; the reply's returnval is read as an attestation report.
            object[] results = this.Invoke("QueryTpmAttestationReport", new object[] {
                        _this});
            // The cast gives the deserialized report its declared type HostTpmAttestationReport.
            return ((HostTpmAttestationReport)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryTpmAttestationReport(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryTpmAttestationReport", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the report from the call started by BeginQueryTpmAttestationReport, or throws
        /// its error.
        /// </summary>
        public HostTpmAttestationReport EndQueryTpmAttestationReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostTpmAttestationReport)(results[0]));
        }
        
        public void QueryTpmAttestationReportAsync(ManagedObjectReference _this) {
            this.QueryTpmAttestationReportAsync(_this, null);
        }
        
        /// <summary>
        /// Starts the query in the background; the report is delivered through
        /// queryTpmAttestationReportCompleted.
        /// </summary>
        public void QueryTpmAttestationReportAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryTpmAttestationReportOperationCompleted == null)) {
                this.QueryTpmAttestationReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryTpmAttestationReportOperationCompleted);
            }
            this.InvokeAsync("QueryTpmAttestationReport", new object[] {
                        _this}, this.QueryTpmAttestationReportOperationCompleted, userState);
        }
        
        private void OnQueryTpmAttestationReportOperationCompleted(object arg) {
            if ((this.queryTpmAttestationReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the report, or the error or cancellation, in
                // QueryTpmAttestationReportCompletedEventArgs before raising the event.
                this.queryTpmAttestationReportCompleted(this, new QueryTpmAttestationReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
