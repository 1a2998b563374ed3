/*
 * Exposes the remote service's distributed switch, port and port-group operations as SOAP client
 * calls. Most operations come in three forms that share one wire contract: a blocking method, a
 * Begin/End pair and event-based Async overloads. The blocking method carries the
 * SoapDocumentMethod and XML attributes. BeginInvoke, EndInvoke and InvokeAsync receive the same
 * operation name string and use that method's metadata to build the request. In the event-based
 * path, each Async overload creates its SendOrPostCallback field on first use, and a private
 * On...Completed method turns the framework's completion data into the operation's public
 * Completed event.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ManagedObjectReference EndGenerateLogBundles_Task(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call behind asyncResult is still running and rethrows any
            // SOAP fault or transport error from it. The handle must come from beginning this same
            // operation, or slot 0 may not hold a reference.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the deserialized returnval element. A null slot casts to null instead
            // of throwing, so callers must allow for a null reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateLogBundles_TaskAsync(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host) {
            // Passing null as userState means the completed event reports no state, and this call
            // cannot be told apart by state from other pending calls or cancelled individually
            // through CancelAsync.
            this.GenerateLogBundles_TaskAsync(_this, includeDefault, host, null);
        }
        
        /// <remarks/>
        public void GenerateLogBundles_TaskAsync(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host, object userState) {
            // The callback delegate is built on the first asynchronous call, and later calls on
            // this client reuse the same instance.
            if ((this.GenerateLogBundles_TaskOperationCompleted == null)) {
                // The delegate targets the private completion method below. The async machinery
                // runs it through the synchronization context captured when InvokeAsync started,
                // such as a UI thread.
                this.GenerateLogBundles_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLogBundles_TaskOperationCompleted);
            }
            // The argument order must match the parameters of the blocking method with this name,
            // because values are serialized by position against that method's SOAP metadata:
            // _this, includeDefault, then the host array.
            this.InvokeAsync("GenerateLogBundles_Task", new object[] {
                        _this,
                        includeDefault,
                        host}, this.GenerateLogBundles_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object for a GenerateLogBundles_Task request and
        /// raises the operation-specific event with it.
        /// </summary>
        private void OnGenerateLogBundles_TaskOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancelled flag are dropped, so a
            // failed call goes unnoticed unless a handler is attached.
            if ((this.GenerateLogBundles_TaskCompleted != null)) {
                // InvokeAsync completes with InvokeCompletedEventArgs, which is why this cast from
                // object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole, together with Error, Cancelled and the caller's
                // UserState, so a handler can check for failure before it touches the returned
                // data.
                this.GenerateLogBundles_TaskCompleted(this, new GenerateLogBundles_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] FetchDVPortKeys(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            // Invoke blocks the calling thread until the reply arrives. It wraps _this and
            // criteria in a FetchDVPortKeys request element (Wrapped, Literal) and throws on a
            // SOAP fault instead of returning.
            object[] results = this.Invoke("FetchDVPortKeys", new object[] {
                        _this,
                        criteria});
            // The reply's returnval elements become a string array in slot 0. For example, a reply
            // with three returnval elements yields three items, while a null slot yields null
            // rather than an empty array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDVPortKeys(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, System.AsyncCallback callback, object asyncState) {
            // Starts the same FetchDVPortKeys request without blocking and returns the handle that
            // EndFetchDVPortKeys needs. The callback runs once the reply is in, and asyncState
            // rides on the handle.
            return this.BeginInvoke("FetchDVPortKeys", new object[] {
                        _this,
                        criteria}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndFetchDVPortKeys(System.IAsyncResult asyncResult) {
            // Needs the handle from BeginFetchDVPortKeys. It waits if that call is still running
            // and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same cast as the blocking method, so both paths return the same data for
            // the same reply.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void FetchDVPortKeysAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            // Forwards with a null userState. Use the longer overload when several key fetches run
            // at once and the handler must tell them apart.
            this.FetchDVPortKeysAsync(_this, criteria, null);
        }
        
        /// <remarks/>
        public void FetchDVPortKeysAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, object userState) {
            // Created lazily, so a client that never uses the event-based FetchDVPortKeys path
            // never allocates this delegate.
            if ((this.FetchDVPortKeysOperationCompleted == null)) {
                // Binds the callback to OnFetchDVPortKeysOperationCompleted, which raises
                // FetchDVPortKeysCompleted.
                this.FetchDVPortKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDVPortKeysOperationCompleted);
            }
            // The operation name string must stay in step with the blocking method's name.
            // Renaming one without the other makes the metadata lookup fail at run time, not at
            // compile time.
            this.InvokeAsync("FetchDVPortKeys", new object[] {
                        _this,
                        criteria}, this.FetchDVPortKeysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each completed FetchDVPortKeysAsync call, after the framework has posted
        /// the result back.
        /// </summary>
        private void OnFetchDVPortKeysOperationCompleted(object arg) {
            // The subscriber check happens at completion time, so handlers added after the call
            // started still receive its result.
            if ((this.FetchDVPortKeysCompleted != null)) {
                // Unwraps the framework's generic completion data. When the call succeeded, index
                // 0 of Results holds the string array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client, so one handler can serve several clients and tell
                // them apart.
                this.FetchDVPortKeysCompleted(this, new FetchDVPortKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DistributedVirtualPort[] FetchDVPorts(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            // Takes the same criteria type as FetchDVPortKeys, but the reply is deserialized into
            // DistributedVirtualPort objects instead of key strings.
            object[] results = this.Invoke("FetchDVPorts", new object[] {
                        _this,
                        criteria});
            // Slot 0 holds the array built from the returnval elements. A null slot yields null.
            return ((DistributedVirtualPort[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchDVPorts(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of FetchDVPorts. Only EndFetchDVPorts with this handle gives
            // access to the ports or to the error.
            return this.BeginInvoke("FetchDVPorts", new object[] {
                        _this,
                        criteria}, callback, asyncState);
        }
        
        /// <remarks/>
        public DistributedVirtualPort[] EndFetchDVPorts(System.IAsyncResult asyncResult) {
            // Waits for the call behind asyncResult if needed and rethrows whatever it failed
            // with.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the port array exactly as the blocking form would.
            return ((DistributedVirtualPort[])(results[0]));
        }
        
        /// <remarks/>
        public void FetchDVPortsAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria) {
            // Forwards with userState set to null.
            this.FetchDVPortsAsync(_this, criteria, null);
        }
        
        /// <remarks/>
        public void FetchDVPortsAsync(ManagedObjectReference _this, DistributedVirtualSwitchPortCriteria criteria, object userState) {
            // The first async FetchDVPorts call creates the callback. Later calls find it already
            // set and skip this step.
            if ((this.FetchDVPortsOperationCompleted == null)) {
                // SendOrPostCallback is the delegate shape the async machinery posts to the
                // captured context.
                this.FetchDVPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchDVPortsOperationCompleted);
            }
            // For example, FetchDVPortsAsync(dvs, criteria, "a") sends [dvs, criteria] and later
            // raises FetchDVPortsCompleted with UserState "a".
            this.InvokeAsync("FetchDVPorts", new object[] {
                        _this,
                        criteria}, this.FetchDVPortsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished FetchDVPorts call to subscribers of FetchDVPortsCompleted.
        /// </summary>
        private void OnFetchDVPortsOperationCompleted(object arg) {
            // Skipped entirely when nothing is subscribed.
            if ((this.FetchDVPortsCompleted != null)) {
                // The arg parameter is typed object because SendOrPostCallback requires it. The
                // concrete type is InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the FetchDVPorts-specific args from the four values the framework
                // supplies.
                this.FetchDVPortsCompleted(this, new FetchDVPortsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int[] QueryUsedVlanIdInDvs(ManagedObjectReference _this) {
            // QueryUsedVlanIdInDvs sends only _this, so the request element wraps a single
            // argument.
            object[] results = this.Invoke("QueryUsedVlanIdInDvs", new object[] {
                        _this});
            // Each returnval element is read as an int. For example, a reply with ids 10 and 20
            // yields {10, 20}, and a null slot yields null.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryUsedVlanIdInDvs(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the same one-argument payload.
            return this.BeginInvoke("QueryUsedVlanIdInDvs", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public int[] EndQueryUsedVlanIdInDvs(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the call tied to asyncResult.
            object[] results = this.EndInvoke(asyncResult);
            // The cast matches the int[] return type of the blocking method.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryUsedVlanIdInDvsAsync(ManagedObjectReference _this) {
            // Forwards a null userState.
            this.QueryUsedVlanIdInDvsAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryUsedVlanIdInDvsAsync(ManagedObjectReference _this, object userState) {
            // The callback field for this operation is filled on first use only.
            if ((this.QueryUsedVlanIdInDvsOperationCompleted == null)) {
                // Points the callback at OnQueryUsedVlanIdInDvsOperationCompleted.
                this.QueryUsedVlanIdInDvsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUsedVlanIdInDvsOperationCompleted);
            }
            // Sends the one-element argument array, the reused callback and the caller's
            // userState.
            this.InvokeAsync("QueryUsedVlanIdInDvs", new object[] {
                        _this}, this.QueryUsedVlanIdInDvsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion of a VLAN-id query into a QueryUsedVlanIdInDvsCompleted event.
        /// </summary>
        private void OnQueryUsedVlanIdInDvsOperationCompleted(object arg) {
            // Without a handler, the int array and any error are discarded.
            if ((this.QueryUsedVlanIdInDvsCompleted != null)) {
                // The cast is valid for every InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, with the int array at index 0 on
                // success.
                this.QueryUsedVlanIdInDvsCompleted(this, new QueryUsedVlanIdInDvsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDvs_Task(ManagedObjectReference _this, DVSConfigSpec spec) {
            // Sends the DVSConfigSpec as the spec element and blocks until the service answers
            // with a reference.
            object[] results = this.Invoke("ReconfigureDvs_Task", new object[] {
                        _this,
                        spec});
            // Returns the ManagedObjectReference from slot 0, or null if the slot is empty.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureDvs_Task(ManagedObjectReference _this, DVSConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begins ReconfigureDvs_Task with the same two arguments in the same order.
            return this.BeginInvoke("ReconfigureDvs_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigureDvs_Task(System.IAsyncResult asyncResult) {
            // Must receive the handle from BeginReconfigureDvs_Task. Faults surface here, not at
            // Begin time.
            object[] results = this.EndInvoke(asyncResult);
            // Same reference cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigureDvs_TaskAsync(ManagedObjectReference _this, DVSConfigSpec spec) {
            // Shorthand with no userState.
            this.ReconfigureDvs_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void ReconfigureDvs_TaskAsync(ManagedObjectReference _this, DVSConfigSpec spec, object userState) {
            // Creates the ReconfigureDvs_Task callback once per client.
            if ((this.ReconfigureDvs_TaskOperationCompleted == null)) {
                // The callback raises ReconfigureDvs_TaskCompleted through the private method
                // below.
                this.ReconfigureDvs_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDvs_TaskOperationCompleted);
            }
            // The caller's userState comes back unchanged in the completed event.
            this.InvokeAsync("ReconfigureDvs_Task", new object[] {
                        _this,
                        spec}, this.ReconfigureDvs_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ReconfigureDvs_TaskAsync.
        /// </summary>
        private void OnReconfigureDvs_TaskOperationCompleted(object arg) {
            // No subscriber means the outcome is silently lost.
            if ((this.ReconfigureDvs_TaskCompleted != null)) {
                // Recovers the framework's completion data from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and state to the typed event args.
                this.ReconfigureDvs_TaskCompleted(this, new ReconfigureDvs_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PerformDvsProductSpecOperation_Task(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec) {
            // The three arguments go in this order: _this, the operation string, then productSpec.
            // The string is sent as given, and no value of it is checked here.
            object[] results = this.Invoke("PerformDvsProductSpecOperation_Task", new object[] {
                        _this,
                        operation,
                        productSpec});
            // Slot 0 carries the returned reference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPerformDvsProductSpecOperation_Task(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three-argument order as the blocking method.
            return this.BeginInvoke("PerformDvsProductSpecOperation_Task", new object[] {
                        _this,
                        operation,
                        productSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndPerformDvsProductSpecOperation_Task(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any fault from the product-spec call.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same reference type as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void PerformDvsProductSpecOperation_TaskAsync(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec) {
            // Forwards all three arguments plus a null userState.
            this.PerformDvsProductSpecOperation_TaskAsync(_this, operation, productSpec, null);
        }
        
        /// <remarks/>
        public void PerformDvsProductSpecOperation_TaskAsync(ManagedObjectReference _this, string operation, DistributedVirtualSwitchProductSpec productSpec, object userState) {
            // Creates the callback only when it does not exist yet.
            if ((this.PerformDvsProductSpecOperation_TaskOperationCompleted == null)) {
                // Wires the callback to OnPerformDvsProductSpecOperation_TaskOperationCompleted.
                this.PerformDvsProductSpecOperation_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformDvsProductSpecOperation_TaskOperationCompleted);
            }
            // The argument array order must match PerformDvsProductSpecOperation_Task's
            // parameters, or values land in the wrong request elements.
            this.InvokeAsync("PerformDvsProductSpecOperation_Task", new object[] {
                        _this,
                        operation,
                        productSpec}, this.PerformDvsProductSpecOperation_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PerformDvsProductSpecOperation_TaskCompleted when the async call ends.
        /// </summary>
        private void OnPerformDvsProductSpecOperation_TaskOperationCompleted(object arg) {
            // Does nothing if no handler is attached.
            if ((this.PerformDvsProductSpecOperation_TaskCompleted != null)) {
                // Casts the posted object to the framework's completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data through unchanged.
                this.PerformDvsProductSpecOperation_TaskCompleted(this, new PerformDvsProductSpecOperation_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MergeDvs_Task(ManagedObjectReference _this, ManagedObjectReference dvs) {
            // Both the target and dvs are references, and their position decides which one is sent
            // as _this and which as dvs. Swapping them sends a different request.
            object[] results = this.Invoke("MergeDvs_Task", new object[] {
                        _this,
                        dvs});
            // Returns the reference from slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMergeDvs_Task(ManagedObjectReference _this, ManagedObjectReference dvs, System.AsyncCallback callback, object asyncState) {
            // Begin form that keeps the _this, dvs order.
            return this.BeginInvoke("MergeDvs_Task", new object[] {
                        _this,
                        dvs}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMergeDvs_Task(System.IAsyncResult asyncResult) {
            // Waits for the merge call and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking MergeDvs_Task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MergeDvs_TaskAsync(ManagedObjectReference _this, ManagedObjectReference dvs) {
            // Forwards with a null userState.
            this.MergeDvs_TaskAsync(_this, dvs, null);
        }
        
        /// <remarks/>
        public void MergeDvs_TaskAsync(ManagedObjectReference _this, ManagedObjectReference dvs, object userState) {
            // The merge callback is created once and then reused.
            if ((this.MergeDvs_TaskOperationCompleted == null)) {
                // Targets OnMergeDvs_TaskOperationCompleted.
                this.MergeDvs_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergeDvs_TaskOperationCompleted);
            }
            // Passes the two references in the blocking method's order.
            this.InvokeAsync("MergeDvs_Task", new object[] {
                        _this,
                        dvs}, this.MergeDvs_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the MergeDvs_Task outcome to subscribers.
        /// </summary>
        private void OnMergeDvs_TaskOperationCompleted(object arg) {
            // Subscribers are checked when the call completes.
            if ((this.MergeDvs_TaskCompleted != null)) {
                // The framework's completion object, recovered from its object form.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds MergeDvs_TaskCompletedEventArgs from the raw values.
                this.MergeDvs_TaskCompleted(this, new MergeDvs_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AddDVPortgroup_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] DVPortgroupConfigSpec[] spec) {
            // spec is marked XmlElement("spec"), so each entry becomes its own repeated spec
            // element with no wrapper. Two specs produce two spec elements, and a null array
            // writes none.
            object[] results = this.Invoke("AddDVPortgroup_Task", new object[] {
                        _this,
                        spec});
            // Returns the reference read from returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec[] spec, System.AsyncCallback callback, object asyncState) {
            // Begin form. The serialization of spec comes from the attribute on the blocking
            // method, not from this signature.
            return this.BeginInvoke("AddDVPortgroup_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndAddDVPortgroup_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault from adding the port groups.
            object[] results = this.EndInvoke(asyncResult);
            // Same reference cast.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void AddDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec[] spec) {
            // Forwards the spec array with no userState.
            this.AddDVPortgroup_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void AddDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec[] spec, object userState) {
            // Lazy creation of the AddDVPortgroup_Task callback.
            if ((this.AddDVPortgroup_TaskOperationCompleted == null)) {
                // Binds the callback to its completion method.
                this.AddDVPortgroup_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDVPortgroup_TaskOperationCompleted);
            }
            // The spec array travels as one argument and is expanded into repeated elements during
            // serialization.
            this.InvokeAsync("AddDVPortgroup_Task", new object[] {
                        _this,
                        spec}, this.AddDVPortgroup_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDVPortgroup_TaskCompleted.
        /// </summary>
        private void OnAddDVPortgroup_TaskOperationCompleted(object arg) {
            // Without a handler, the result is dropped.
            if ((this.AddDVPortgroup_TaskCompleted != null)) {
                // Unwraps the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancellation and state to the typed args.
                this.AddDVPortgroup_TaskCompleted(this, new AddDVPortgroup_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MoveDVPort_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("portKey")] string[] portKey, string destinationPortgroupKey) {
            // Each key in portKey becomes its own portKey element, followed by
            // destinationPortgroupKey. For example, keys {"1","2"} and group "g" produce two
            // portKey elements and then one destinationPortgroupKey.
            object[] results = this.Invoke("MoveDVPort_Task", new object[] {
                        _this,
                        portKey,
                        destinationPortgroupKey});
            // Returns the reference in slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveDVPort_Task(ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three arguments.
            return this.BeginInvoke("MoveDVPort_Task", new object[] {
                        _this,
                        portKey,
                        destinationPortgroupKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMoveDVPort_Task(System.IAsyncResult asyncResult) {
            // Waits and rethrows for the move call.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MoveDVPort_TaskAsync(ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey) {
            // Forwards with a null userState.
            this.MoveDVPort_TaskAsync(_this, portKey, destinationPortgroupKey, null);
        }
        
        /// <remarks/>
        public void MoveDVPort_TaskAsync(ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey, object userState) {
            // The MoveDVPort_Task callback is built on first use.
            if ((this.MoveDVPort_TaskOperationCompleted == null)) {
                // Targets OnMoveDVPort_TaskOperationCompleted.
                this.MoveDVPort_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDVPort_TaskOperationCompleted);
            }
            // The key array and the destination key keep the blocking method's order.
            this.InvokeAsync("MoveDVPort_Task", new object[] {
                        _this,
                        portKey,
                        destinationPortgroupKey}, this.MoveDVPort_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the MoveDVPort_Task outcome.
        /// </summary>
        private void OnMoveDVPort_TaskOperationCompleted(object arg) {
            // Returns without effect when nothing listens.
            if ((this.MoveDVPort_TaskCompleted != null)) {
                // Recovers the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MoveDVPort_TaskCompleted with the raw results.
                this.MoveDVPort_TaskCompleted(this, new MoveDVPort_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDvsCapability(ManagedObjectReference _this, DVSCapability capability) {
            // Void operation: Invoke still returns a result array, but nothing in it is read, so
            // failure shows up only as an exception.
            this.Invoke("UpdateDvsCapability", new object[] {
                        _this,
                        capability});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDvsCapability(ManagedObjectReference _this, DVSCapability capability, System.AsyncCallback callback, object asyncState) {
            // Begin form for the void capability update.
            return this.BeginInvoke("UpdateDvsCapability", new object[] {
                        _this,
                        capability}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDvsCapability(System.IAsyncResult asyncResult) {
            // Only waits and rethrows, since there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDvsCapabilityAsync(ManagedObjectReference _this, DVSCapability capability) {
            // Forwards the capability with no userState.
            this.UpdateDvsCapabilityAsync(_this, capability, null);
        }
        
        /// <remarks/>
        public void UpdateDvsCapabilityAsync(ManagedObjectReference _this, DVSCapability capability, object userState) {
            // Creates the UpdateDvsCapability callback once.
            if ((this.UpdateDvsCapabilityOperationCompleted == null)) {
                // Points the callback at OnUpdateDvsCapabilityOperationCompleted.
                this.UpdateDvsCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDvsCapabilityOperationCompleted);
            }
            // Sends _this and capability, with no reply value expected.
            this.InvokeAsync("UpdateDvsCapability", new object[] {
                        _this,
                        capability}, this.UpdateDvsCapabilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the void capability update.
        /// </summary>
        private void OnUpdateDvsCapabilityOperationCompleted(object arg) {
            // Skipped when UpdateDvsCapabilityCompleted has no handlers.
            if ((this.UpdateDvsCapabilityCompleted != null)) {
                // Unwraps the completion data, whose Results carry nothing this method uses.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is left out because the operation returns nothing, so plain
                // AsyncCompletedEventArgs with error, cancellation and state is enough.
                this.UpdateDvsCapabilityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDVPort_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("port")] DVPortConfigSpec[] port) {
            // Each DVPortConfigSpec is written as its own port element, so three specs produce
            // three port elements.
            object[] results = this.Invoke("ReconfigureDVPort_Task", new object[] {
                        _this,
                        port});
            // Returns the reference from slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigureDVPort_Task(ManagedObjectReference _this, DVPortConfigSpec[] port, System.AsyncCallback callback, object asyncState) {
            // Begin form for reconfiguring ports.
            return this.BeginInvoke("ReconfigureDVPort_Task", new object[] {
                        _this,
                        port}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigureDVPort_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the port reconfiguration.
            object[] results = this.EndInvoke(asyncResult);
            // Same reference cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigureDVPort_TaskAsync(ManagedObjectReference _this, DVPortConfigSpec[] port) {
            // Forwards the port array with a null userState.
            this.ReconfigureDVPort_TaskAsync(_this, port, null);
        }
        
        /// <remarks/>
        public void ReconfigureDVPort_TaskAsync(ManagedObjectReference _this, DVPortConfigSpec[] port, object userState) {
            // Lazily creates the ReconfigureDVPort_Task callback.
            if ((this.ReconfigureDVPort_TaskOperationCompleted == null)) {
                // Binds the callback to its completion method.
                this.ReconfigureDVPort_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDVPort_TaskOperationCompleted);
            }
            // Sends the port spec array, which is expanded to repeated port elements.
            this.InvokeAsync("ReconfigureDVPort_Task", new object[] {
                        _this,
                        port}, this.ReconfigureDVPort_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReconfigureDVPort_TaskCompleted.
        /// </summary>
        private void OnReconfigureDVPort_TaskOperationCompleted(object arg) {
            // Drops the outcome if no handler exists.
            if ((this.ReconfigureDVPort_TaskCompleted != null)) {
                // Casts the posted object to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four completion values on.
                this.ReconfigureDVPort_TaskCompleted(this, new ReconfigureDVPort_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDVPortState(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("portKeys")] string[] portKeys) {
            // A void call: portKeys becomes repeated portKeys elements, and nothing is read from
            // the reply.
            this.Invoke("RefreshDVPortState", new object[] {
                        _this,
                        portKeys});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshDVPortState(ManagedObjectReference _this, string[] portKeys, System.AsyncCallback callback, object asyncState) {
            // Begin form for refreshing port state.
            return this.BeginInvoke("RefreshDVPortState", new object[] {
                        _this,
                        portKeys}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshDVPortState(System.IAsyncResult asyncResult) {
            // Waits and rethrows only, with no return value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshDVPortStateAsync(ManagedObjectReference _this, string[] portKeys) {
            // Forwards the keys with no userState.
            this.RefreshDVPortStateAsync(_this, portKeys, null);
        }
        
        /// <remarks/>
        public void RefreshDVPortStateAsync(ManagedObjectReference _this, string[] portKeys, object userState) {
            // The RefreshDVPortState callback is created on first use.
            if ((this.RefreshDVPortStateOperationCompleted == null)) {
                // Targets OnRefreshDVPortStateOperationCompleted.
                this.RefreshDVPortStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDVPortStateOperationCompleted);
            }
            // Sends _this and the key array.
            this.InvokeAsync("RefreshDVPortState", new object[] {
                        _this,
                        portKeys}, this.RefreshDVPortStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Signals the end of a void refresh.
        /// </summary>
        private void OnRefreshDVPortStateOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.RefreshDVPortStateCompleted != null)) {
                // Unwraps the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, like the other void operation, because there
                // is no result to expose.
                this.RefreshDVPortStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RectifyDvsHost_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("hosts")] ManagedObjectReference[] hosts) {
            // Each host reference becomes its own hosts element in the request.
            object[] results = this.Invoke("RectifyDvsHost_Task", new object[] {
                        _this,
                        hosts});
            // Returns the reference from slot 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRectifyDvsHost_Task(ManagedObjectReference _this, ManagedObjectReference[] hosts, System.AsyncCallback callback, object asyncState) {
            // Begin form with the host array.
            return this.BeginInvoke("RectifyDvsHost_Task", new object[] {
                        _this,
                        hosts}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRectifyDvsHost_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the host call.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RectifyDvsHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts) {
            // Forwards the hosts with a null userState.
            this.RectifyDvsHost_TaskAsync(_this, hosts, null);
        }
        
        /// <remarks/>
        public void RectifyDvsHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts, object userState) {
            // Creates the RectifyDvsHost_Task callback once per client.
            if ((this.RectifyDvsHost_TaskOperationCompleted == null)) {
                // Points the callback at OnRectifyDvsHost_TaskOperationCompleted.
                this.RectifyDvsHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRectifyDvsHost_TaskOperationCompleted);
            }
            // Sends _this and the hosts array in the blocking method's order.
            this.InvokeAsync("RectifyDvsHost_Task", new object[] {
                        _this,
                        hosts}, this.RectifyDvsHost_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the RectifyDvsHost_Task outcome to subscribers.
        /// </summary>
        private void OnRectifyDvsHost_TaskOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.RectifyDvsHost_TaskCompleted != null)) {
                // Recovers the framework's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises RectifyDvsHost_TaskCompleted with results, error, cancellation and state.
                this.RectifyDvsHost_TaskCompleted(this, new RectifyDvsHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
