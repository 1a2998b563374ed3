/*
 * Client-side SOAP calls for a group of server operations, built on SoapHttpClientProtocol from
 * System.Web.Services. An operation can appear in four forms, and each form reaches the same wire
 * call by passing the operation's name and an object array of its arguments: a blocking method
 * carrying the SOAP attributes, a Begin/End pair for the IAsyncResult pattern, and an event-based
 * Async method. The Begin, End and Async forms have no SOAP attributes of their own, so the
 * framework takes the message layout from the blocking method whose name is passed as the string.
 * Each event-based form lazily creates a SendOrPostCallback, stores it in a per-operation field,
 * and raises the matching Completed event only when a handler is attached.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void RegisterVM_TaskAsync(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
            // The callback delegate is built on the first event-based RegisterVM_Task call and
            // kept in the field, so later calls reuse one delegate instead of allocating one per
            // request.
            if ((this.RegisterVM_TaskOperationCompleted == null)) {
                // The delegate is bound to OnRegisterVM_TaskOperationCompleted, which InvokeAsync
                // runs once the reply or an error is in, through the async operation it creates
                // for the call.
                this.RegisterVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterVM_TaskOperationCompleted);
            }
            // The six values go out in this order as the children of the wrapped request element,
            // so their order must stay in step with the parameter list of the attributed method
            // registered under this name. userState is not sent; it is kept locally and handed
            // back in the completion arguments.
            this.InvokeAsync("RegisterVM_Task", new object[] {
                        _this,
                        path,
                        name,
                        asTemplate,
                        pool,
                        host}, this.RegisterVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this on completion. arg is the framework's InvokeCompletedEventArgs,
        /// which carries the raw result array, any exception from the exchange, the cancel flag and
        /// the caller's userState.
        /// </summary>
        private void OnRegisterVM_TaskOperationCompleted(object arg) {
            // When nothing is subscribed, the completion is discarded here. Neither the result nor
            // any Error reaches the caller, and nothing is thrown.
            if ((this.RegisterVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as received into the typed
                // event arguments, with this client instance as sender. A handler should check
                // Error and Cancelled before relying on the result.
                this.RegisterVM_TaskCompleted(this, new RegisterVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateCluster(ManagedObjectReference _this, string name, ClusterConfigSpec spec) {
            // Blocks until the server replies. The string must equal this method's own name,
            // because Invoke uses it to find the SoapDocumentMethod attribute above. For example,
            // CreateCluster(parentRef, "c1", spec) becomes a CreateCluster element in
            // urn:internalvim25 with three children in this order. A SOAP fault comes back as an
            // exception from Invoke.
            object[] results = this.Invoke("CreateCluster", new object[] {
                        _this,
                        name,
                        spec});
            // results[0] holds the value deserialized from the returnval element named by the
            // return attribute. A nil returnval yields null, which the cast passes through
            // unchanged.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateCluster(ManagedObjectReference _this, string name, ClusterConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // Starts the same exchange without blocking and returns the IAsyncResult the caller
            // must later hand to EndCreateCluster. callback, if given, runs when the reply is in,
            // and asyncState is exposed as AsyncState on the result.
            return this.BeginInvoke("CreateCluster", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateCluster(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any failure from the
            // exchange. Errors from BeginCreateCluster therefore surface here rather than at the
            // Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // The cast assumes asyncResult came from BeginCreateCluster. A result from another
            // operation's Begin method can carry a value of another type and make this cast throw.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateClusterAsync(ManagedObjectReference _this, string name, ClusterConfigSpec spec) {
            // Convenience overload that passes a null userState. The completion arguments then
            // carry no caller tag, so a handler cannot tell apart concurrent CreateCluster calls
            // made this way.
            this.CreateClusterAsync(_this, name, spec, null);
        }
        
        /// <remarks/>
        public void CreateClusterAsync(ManagedObjectReference _this, string name, ClusterConfigSpec spec, object userState) {
            // This uses the same lazy setup as the other event-based methods. Each field belongs
            // to one operation, so CreateCluster and CreateClusterEx completions do not share a
            // delegate.
            if ((this.CreateClusterOperationCompleted == null)) {
                this.CreateClusterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClusterOperationCompleted);
            }
            // The wire name and arguments match the blocking CreateCluster exactly, so both paths
            // produce the same request and differ only in how completion is reported.
            this.InvokeAsync("CreateCluster", new object[] {
                        _this,
                        name,
                        spec}, this.CreateClusterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the framework's completion callback to the public CreateClusterCompleted event.
        /// </summary>
        private void OnCreateClusterOperationCompleted(object arg) {
            // This null check lets a fire-and-forget call with no subscriber finish without error.
            if ((this.CreateClusterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is passed on as received. The blocking form reads the
                // returned reference from its first slot.
                this.CreateClusterCompleted(this, new CreateClusterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateClusterEx(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec) {
            // Differs from CreateCluster only in the operation name and the spec type,
            // ClusterConfigSpecEx. The signatures tie each spec type to its own operation name.
            object[] results = this.Invoke("CreateClusterEx", new object[] {
                        _this,
                        name,
                        spec});
            // Mirrors the cast in CreateCluster: a nil returnval gives null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateClusterEx(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec, System.AsyncCallback callback, object asyncState) {
            // The operation name string is the only link to the attributed CreateClusterEx method.
            // Renaming that method without updating this string leaves BeginInvoke unable to find
            // it.
            return this.BeginInvoke("CreateClusterEx", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateClusterEx(System.IAsyncResult asyncResult) {
            // Blocks if the reply has not yet arrived, then returns the result array or rethrows
            // the call's exception. Pass it the IAsyncResult from BeginCreateClusterEx.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateClusterExAsync(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec) {
            // Passes null userState, so the completion arguments carry no caller tag.
            this.CreateClusterExAsync(_this, name, spec, null);
        }
        
        /// <remarks/>
        public void CreateClusterExAsync(ManagedObjectReference _this, string name, ClusterConfigSpecEx spec, object userState) {
            // The delegate is created once per client instance and reused by every later
            // CreateClusterEx event-based call.
            if ((this.CreateClusterExOperationCompleted == null)) {
                this.CreateClusterExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClusterExOperationCompleted);
            }
            // Only _this, name and spec reach the server. userState stays on the client and
            // returns through the completion arguments.
            this.InvokeAsync("CreateClusterEx", new object[] {
                        _this,
                        name,
                        spec}, this.CreateClusterExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the CreateClusterEx exchange finishes, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnCreateClusterExOperationCompleted(object arg) {
            if ((this.CreateClusterExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client, and the four values from the framework's arguments
                // are forwarded unchanged into the typed event arguments.
                this.CreateClusterExCompleted(this, new CreateClusterExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AddStandaloneHost_Task(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            // The five values are sent in declared order. A change to the parameter list must
            // therefore be made in this array, in the Begin array, in the Async array, and in the
            // shorter Async overload, all together.
            object[] results = this.Invoke("AddStandaloneHost_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license});
            // Returns the reference the server placed in returnval, or null if that element was
            // nil.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddStandaloneHost_Task(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of AddStandaloneHost_Task. The name string ties it to the
            // attributed method above for serialization.
            return this.BeginInvoke("AddStandaloneHost_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndAddStandaloneHost_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault or transport error from the call started by
            // BeginAddStandaloneHost_Task.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void AddStandaloneHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            // Passes null userState along with the same five arguments.
            this.AddStandaloneHost_TaskAsync(_this, spec, compResSpec, addConnected, license, null);
        }
        
        /// <remarks/>
        public void AddStandaloneHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license, object userState) {
            // Delegate created lazily on first use and reused for every later event-based
            // AddStandaloneHost_Task call on this instance.
            if ((this.AddStandaloneHost_TaskOperationCompleted == null)) {
                this.AddStandaloneHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddStandaloneHost_TaskOperationCompleted);
            }
            // Same wire content as the blocking form. userState is kept only for the completion
            // arguments.
            this.InvokeAsync("AddStandaloneHost_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license}, this.AddStandaloneHost_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for AddStandaloneHost_Task. It does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnAddStandaloneHost_TaskOperationCompleted(object arg) {
            if ((this.AddStandaloneHost_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The framework's Results, Error, Cancelled and UserState are passed into the
                // typed arguments in that order.
                this.AddStandaloneHost_TaskCompleted(this, new AddStandaloneHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference AddStandaloneHostWithAdminDisabled_Task(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            // Has the same parameters and return type as AddStandaloneHost_Task but is sent under
            // a different operation name. Only this string and the method name separate the two
            // requests on the wire.
            object[] results = this.Invoke("AddStandaloneHostWithAdminDisabled_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license});
            // A nil returnval yields null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddStandaloneHostWithAdminDisabled_Task(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license, System.AsyncCallback callback, object asyncState) {
            // Begin form. The string must stay identical to the attributed method's name.
            return this.BeginInvoke("AddStandaloneHostWithAdminDisabled_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndAddStandaloneHostWithAdminDisabled_Task(System.IAsyncResult asyncResult) {
            // Waits for and unwraps the call started by
            // BeginAddStandaloneHostWithAdminDisabled_Task, rethrowing any error it recorded.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void AddStandaloneHostWithAdminDisabled_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            // Forwards to the userState overload with null.
            this.AddStandaloneHostWithAdminDisabled_TaskAsync(_this, spec, compResSpec, addConnected, license, null);
        }
        
        /// <remarks/>
        public void AddStandaloneHostWithAdminDisabled_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license, object userState) {
            // The per-operation delegate is created only once and then reused.
            if ((this.AddStandaloneHostWithAdminDisabled_TaskOperationCompleted == null)) {
                this.AddStandaloneHostWithAdminDisabled_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddStandaloneHostWithAdminDisabled_TaskOperationCompleted);
            }
            // The argument order matches the attributed method's parameters. A mismatch would
            // place each value under the wrong element.
            this.InvokeAsync("AddStandaloneHostWithAdminDisabled_Task", new object[] {
                        _this,
                        spec,
                        compResSpec,
                        addConnected,
                        license}, this.AddStandaloneHostWithAdminDisabled_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge: when no AddStandaloneHostWithAdminDisabled_TaskCompleted handler is
        /// attached, the result is dropped.
        /// </summary>
        private void OnAddStandaloneHostWithAdminDisabled_TaskOperationCompleted(object arg) {
            if ((this.AddStandaloneHostWithAdminDisabled_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the framework's four completion values into the typed event arguments,
                // with this client as sender.
                this.AddStandaloneHostWithAdminDisabled_TaskCompleted(this, new AddStandaloneHostWithAdminDisabled_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateDatacenter(ManagedObjectReference _this, string name) {
            // Two-argument request. For example, CreateDatacenter(folderRef, "dc1") sends a
            // CreateDatacenter element holding _this and name, and the reply's returnval becomes
            // results[0].
            object[] results = this.Invoke("CreateDatacenter", new object[] {
                        _this,
                        name});
            // The reference from returnval, or null when the server returned nil.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDatacenter(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            // Non-blocking CreateDatacenter. Keep the IAsyncResult to pass to EndCreateDatacenter.
            return this.BeginInvoke("CreateDatacenter", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateDatacenter(System.IAsyncResult asyncResult) {
            // Rethrows any exception from the exchange before the result array is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDatacenterAsync(ManagedObjectReference _this, string name) {
            // A null userState leaves the completion arguments without a caller tag.
            this.CreateDatacenterAsync(_this, name, null);
        }
        
        /// <remarks/>
        public void CreateDatacenterAsync(ManagedObjectReference _this, string name, object userState) {
            // Same lazy-init guard as the other operations. Each operation keeps its own delegate
            // field.
            if ((this.CreateDatacenterOperationCompleted == null)) {
                this.CreateDatacenterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDatacenterOperationCompleted);
            }
            // The request content is identical to the blocking call, and userState stays local.
            this.InvokeAsync("CreateDatacenter", new object[] {
                        _this,
                        name}, this.CreateDatacenterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateDatacenterCompleted if anyone subscribed, and otherwise does nothing.
        /// </summary>
        private void OnCreateDatacenterOperationCompleted(object arg) {
            if ((this.CreateDatacenterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments are built straight from the framework's completion values.
                this.CreateDatacenterCompleted(this, new CreateDatacenterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UnregisterAndDestroy_Task(ManagedObjectReference _this) {
            // Sends only _this. A one-element array still produces a wrapped request element with
            // a single child.
            object[] results = this.Invoke("UnregisterAndDestroy_Task", new object[] {
                        _this});
            // Returns the reference from returnval. The request carries no arguments besides
            // _this.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnregisterAndDestroy_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Begin form with only _this in the argument array.
            return this.BeginInvoke("UnregisterAndDestroy_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUnregisterAndDestroy_Task(System.IAsyncResult asyncResult) {
            // Waits if needed, rethrows any failure, then reads the single returned value.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UnregisterAndDestroy_TaskAsync(ManagedObjectReference _this) {
            // Passes null userState through to the full overload.
            this.UnregisterAndDestroy_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void UnregisterAndDestroy_TaskAsync(ManagedObjectReference _this, object userState) {
            // Creates the completion delegate only on the first event-based call.
            if ((this.UnregisterAndDestroy_TaskOperationCompleted == null)) {
                this.UnregisterAndDestroy_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterAndDestroy_TaskOperationCompleted);
            }
            // The one-element array mirrors the blocking form, so both paths send the same
            // request.
            this.InvokeAsync("UnregisterAndDestroy_Task", new object[] {
                        _this}, this.UnregisterAndDestroy_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for UnregisterAndDestroy_Task. Without a handler, any Error it carries
        /// goes unseen.
        /// </summary>
        private void OnUnregisterAndDestroy_TaskOperationCompleted(object arg) {
            if ((this.UnregisterAndDestroy_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values into the typed event arguments.
                this.UnregisterAndDestroy_TaskCompleted(this, new UnregisterAndDestroy_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateDVS_Task(ManagedObjectReference _this, DVSCreateSpec spec) {
            // Sends _this and the DVSCreateSpec in that order, and blocks until the reply or a
            // fault arrives.
            object[] results = this.Invoke("CreateDVS_Task", new object[] {
                        _this,
                        spec});
            // The reference read from returnval, or null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDVS_Task(ManagedObjectReference _this, DVSCreateSpec spec, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same two-element array as the blocking call.
            return this.BeginInvoke("CreateDVS_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateDVS_Task(System.IAsyncResult asyncResult) {
            // Use this with the IAsyncResult from BeginCreateDVS_Task. A result from another
            // operation may hold a value of another type.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDVS_TaskAsync(ManagedObjectReference _this, DVSCreateSpec spec) {
            // Overload that supplies null for userState.
            this.CreateDVS_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void CreateDVS_TaskAsync(ManagedObjectReference _this, DVSCreateSpec spec, object userState) {
            // Lazy one-time creation of this operation's completion delegate.
            if ((this.CreateDVS_TaskOperationCompleted == null)) {
                this.CreateDVS_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDVS_TaskOperationCompleted);
            }
            // The spec is sent as the second child of the request element, and userState is not
            // sent.
            this.InvokeAsync("CreateDVS_Task", new object[] {
                        _this,
                        spec}, this.CreateDVS_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateDVS_TaskCompleted only when a handler is attached.
        /// </summary>
        private void OnCreateDVS_TaskOperationCompleted(object arg) {
            if ((this.CreateDVS_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is handed over without conversion.
                this.CreateDVS_TaskCompleted(this, new CreateDVS_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateStoragePod(ManagedObjectReference _this, string name) {
            // Same shape as CreateDatacenter, _this and a name, but under the CreateStoragePod
            // operation name.
            object[] results = this.Invoke("CreateStoragePod", new object[] {
                        _this,
                        name});
            // A nil returnval yields null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateStoragePod(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            // Non-blocking CreateStoragePod. The name string must match the attributed method.
            return this.BeginInvoke("CreateStoragePod", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateStoragePod(System.IAsyncResult asyncResult) {
            // Rethrows the call's exception, if any, before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateStoragePodAsync(ManagedObjectReference _this, string name) {
            // Passes null userState.
            this.CreateStoragePodAsync(_this, name, null);
        }
        
        /// <remarks/>
        public void CreateStoragePodAsync(ManagedObjectReference _this, string name, object userState) {
            // Delegate created once and reused by later event-based CreateStoragePod calls.
            if ((this.CreateStoragePodOperationCompleted == null)) {
                this.CreateStoragePodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateStoragePodOperationCompleted);
            }
            // Same two-value request as the blocking form.
            this.InvokeAsync("CreateStoragePod", new object[] {
                        _this,
                        name}, this.CreateStoragePodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge that drops the result when no one listens.
        /// </summary>
        private void OnCreateStoragePodOperationCompleted(object arg) {
            if ((this.CreateStoragePodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the framework's completion values into
                // CreateStoragePodCompletedEventArgs.
                this.CreateStoragePodCompleted(this, new CreateStoragePodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrEnableReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec) {
            // Three references or specs are sent in order: _this, vm, then replicationSpec.
            // Swapping vm and _this would send each reference under the other's element, with no
            // client-side check.
            object[] results = this.Invoke("HbrEnableReplication_Task", new object[] {
                        _this,
                        vm,
                        replicationSpec});
            // Returns the reference from returnval, or null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHbrEnableReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three-value array.
            return this.BeginInvoke("HbrEnableReplication_Task", new object[] {
                        _this,
                        vm,
                        replicationSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndHbrEnableReplication_Task(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows failures from the call started by
            // BeginHbrEnableReplication_Task.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void HbrEnableReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec) {
            // Forwards with null userState.
            this.HbrEnableReplication_TaskAsync(_this, vm, replicationSpec, null);
        }
        
        /// <remarks/>
        public void HbrEnableReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec, object userState) {
            // One delegate per client instance for this operation, created on the first call.
            if ((this.HbrEnableReplication_TaskOperationCompleted == null)) {
                this.HbrEnableReplication_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrEnableReplication_TaskOperationCompleted);
            }
            // The server receives the same three values as in the blocking form.
            this.InvokeAsync("HbrEnableReplication_Task", new object[] {
                        _this,
                        vm,
                        replicationSpec}, this.HbrEnableReplication_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HbrEnableReplication_TaskCompleted when subscribed, and otherwise discards the
        /// completion.
        /// </summary>
        private void OnHbrEnableReplication_TaskOperationCompleted(object arg) {
            if ((this.HbrEnableReplication_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged.
                this.HbrEnableReplication_TaskCompleted(this, new HbrEnableReplication_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrDisableReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Sends _this and vm only. There is no spec, unlike the enable and reconfigure
            // operations.
            object[] results = this.Invoke("HbrDisableReplication_Task", new object[] {
                        _this,
                        vm});
            // The reference from returnval, or null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHbrDisableReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Begin form for HbrDisableReplication_Task.
            return this.BeginInvoke("HbrDisableReplication_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndHbrDisableReplication_Task(System.IAsyncResult asyncResult) {
            // Unwraps the reply or rethrows the recorded error.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void HbrDisableReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Null userState overload.
            this.HbrDisableReplication_TaskAsync(_this, vm, null);
        }
        
        /// <remarks/>
        public void HbrDisableReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // Lazily creates the completion delegate.
            if ((this.HbrDisableReplication_TaskOperationCompleted == null)) {
                this.HbrDisableReplication_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrDisableReplication_TaskOperationCompleted);
            }
            // The two-value request matches the blocking form.
            this.InvokeAsync("HbrDisableReplication_Task", new object[] {
                        _this,
                        vm}, this.HbrDisableReplication_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge, a no-op without a handler.
        /// </summary>
        private void OnHbrDisableReplication_TaskOperationCompleted(object arg) {
            if ((this.HbrDisableReplication_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the framework's completion values.
                this.HbrDisableReplication_TaskCompleted(this, new HbrDisableReplication_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference HbrReconfigureReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec) {
            // Same signature as HbrEnableReplication_Task. Only the operation name string
            // distinguishes the two, so copying one method to make the other requires changing
            // this string and the method name together.
            object[] results = this.Invoke("HbrReconfigureReplication_Task", new object[] {
                        _this,
                        vm,
                        replicationSpec});
            // The reference from returnval, or null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHbrReconfigureReplication_Task(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec, System.AsyncCallback callback, object asyncState) {
            // Begin form. Its array order matches the blocking method's parameters.
            return this.BeginInvoke("HbrReconfigureReplication_Task", new object[] {
                        _this,
                        vm,
                        replicationSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndHbrReconfigureReplication_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure and then reads the first slot.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void HbrReconfigureReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec) {
            // Passes null userState.
            this.HbrReconfigureReplication_TaskAsync(_this, vm, replicationSpec, null);
        }
        
        /// <remarks/>
        public void HbrReconfigureReplication_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ReplicationConfigSpec replicationSpec, object userState) {
            // One-time delegate setup for this operation.
            if ((this.HbrReconfigureReplication_TaskOperationCompleted == null)) {
                this.HbrReconfigureReplication_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHbrReconfigureReplication_TaskOperationCompleted);
            }
            // The request content is identical to the blocking call.
            this.InvokeAsync("HbrReconfigureReplication_Task", new object[] {
                        _this,
                        vm,
                        replicationSpec}, this.HbrReconfigureReplication_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HbrReconfigureReplication_TaskCompleted when a handler is present.
        /// </summary>
        private void OnHbrReconfigureReplication_TaskOperationCompleted(object arg) {
            if ((this.HbrReconfigureReplication_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed arguments from the four framework completion values.
                this.HbrReconfigureReplication_TaskCompleted(this, new HbrReconfigureReplication_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ReplicationConfigSpec HbrRetrieveReplicationConfig(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Unlike the other operations here, the reply's returnval is deserialized as a
            // ReplicationConfigSpec rather than a ManagedObjectReference.
            object[] results = this.Invoke("HbrRetrieveReplicationConfig", new object[] {
                        _this,
                        vm});
            // The cast matches the declared return type. A nil returnval gives null.
            return ((ReplicationConfigSpec)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHbrRetrieveReplicationConfig(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it only with EndHbrRetrieveReplicationConfig, whose cast expects a
            // ReplicationConfigSpec.
            return this.BeginInvoke("HbrRetrieveReplicationConfig", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReplicationConfigSpec EndHbrRetrieveReplicationConfig(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault before the result array is read.
            object[] results = this.EndInvoke(asyncResult);
            // This would throw if the IAsyncResult came from a Begin method whose reply is a
            // reference rather than a spec.
            return ((ReplicationConfigSpec)(results[0]));
        }
        
        /// <remarks/>
        public void HbrRetrieveReplicationConfigAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Event-based form that passes null userState, so completions of concurrent calls made
            // this way carry no caller tag.
            this.HbrRetrieveReplicationConfigAsync(_this, vm, null);
        }
    }
}
