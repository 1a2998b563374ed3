/*
 * Exposes eleven cluster operations of a SOAP service as client calls, each in three calling
 * styles that share one wire format. The synchronous method carries the SOAP attributes and sends
 * its arguments through Invoke. The Begin/End pair runs the same exchange through BeginInvoke and
 * EndInvoke. The Async overloads start it through InvokeAsync and report back by raising a
 * per-operation Completed event from a private handler. Every style passes the same operation name
 * string and the same argument order, because the base class reads the serialization rules from
 * the synchronous method of that name. A lazily created SendOrPostCallback field per operation
 * links InvokeAsync to its handler.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterDasVmcpPrecheckResult CheckReconfigureDasVmcp(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify) {
            // Invoke finds this method by the name string and serializes the array as a wrapped,
            // literal request in urn:internalvim25 with SOAPAction urn:internalvim25/6.0. It then
            // blocks until the reply arrives. Array entries are bound to parameters by position,
            // so their order must match the parameter list. A SOAP fault from the server is thrown
            // here, and the cast below never runs.
            object[] results = this.Invoke("CheckReconfigureDasVmcp", new object[] {
                        _this,
                        dasConfig,
                        modify});
            // The reply's returnval element is entry zero of the results array; the cast gives
            // null if the server sent no returnval.
            return ((ClusterDasVmcpPrecheckResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckReconfigureDasVmcp(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify, System.AsyncCallback callback, object asyncState) {
            // Starts the same exchange without blocking and returns at once. The callback, if any,
            // runs when the reply is in. The returned IAsyncResult must go to
            // EndCheckReconfigureDasVmcp to get the result or the error.
            return this.BeginInvoke("CheckReconfigureDasVmcp", new object[] {
                        _this,
                        dasConfig,
                        modify}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterDasVmcpPrecheckResult EndCheckReconfigureDasVmcp(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any fault or transport
            // error caught during it, so errors from a Begin call surface here rather than in
            // BeginCheckReconfigureDasVmcp.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked the same way as the synchronous call, with returnval in entry zero.
            return ((ClusterDasVmcpPrecheckResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckReconfigureDasVmcpAsync(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify) {
            // A null userState becomes the base class's shared default key, so a second call
            // through this overload while the first is still pending makes the base class throw
            // ArgumentException. Overlapping calls need the userState overload with a distinct
            // value for each call.
            this.CheckReconfigureDasVmcpAsync(_this, dasConfig, modify, null);
        }
        
        /// <remarks/>
        public void CheckReconfigureDasVmcpAsync(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field for every
            // later call on this client instance.
            if ((this.CheckReconfigureDasVmcpOperationCompleted == null)) {
                this.CheckReconfigureDasVmcpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckReconfigureDasVmcpOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, sends the request in the
            // background, and later posts the stored callback with an InvokeCompletedEventArgs.
            // userState is echoed back and is also the key that CancelAsync uses to cancel this
            // call.
            this.InvokeAsync("CheckReconfigureDasVmcp", new object[] {
                        _this,
                        dasConfig,
                        modify}, this.CheckReconfigureDasVmcpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the call ends in success, fault or cancellation, and
        /// turns the base class's generic completion data into this operation's own event
        /// arguments.
        /// </summary>
        private void OnCheckReconfigureDasVmcpOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without notice, so a caller
            // must attach to CheckReconfigureDasVmcpCompleted before starting the call.
            if ((this.CheckReconfigureDasVmcpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so the
                // subscriber gets the userState given to CheckReconfigureDasVmcpAsync and must
                // check Error and Cancelled itself.
                this.CheckReconfigureDasVmcpCompleted(this, new CheckReconfigureDasVmcpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterEnterMaintenanceResult ClusterEnterMaintenanceMode(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host, [System.Xml.Serialization.XmlElementAttribute("option")] OptionValue[] option) {
            // Because host and option carry XmlElementAttribute, each array item is written as its
            // own repeated host or option element directly inside the request, with no wrapping
            // array element. A null array and an empty one both write no elements.
            object[] results = this.Invoke("ClusterEnterMaintenanceMode", new object[] {
                        _this,
                        host,
                        option});
            // The maintenance result is a single object in entry zero.
            return ((ClusterEnterMaintenanceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClusterEnterMaintenanceMode(ManagedObjectReference _this, ManagedObjectReference[] host, OptionValue[] option, System.AsyncCallback callback, object asyncState) {
            // This signature has no XmlElementAttribute markers, yet the arrays are still sent as
            // host and option elements. BeginInvoke uses the metadata on
            // ClusterEnterMaintenanceMode, which it finds through this name.
            return this.BeginInvoke("ClusterEnterMaintenanceMode", new object[] {
                        _this,
                        host,
                        option}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterEnterMaintenanceResult EndClusterEnterMaintenanceMode(System.IAsyncResult asyncResult) {
            // Blocks until the maintenance-mode call finishes and rethrows its fault, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterEnterMaintenanceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ClusterEnterMaintenanceModeAsync(ManagedObjectReference _this, ManagedObjectReference[] host, OptionValue[] option) {
            // Uses the null default key, so only one call through this overload may be outstanding
            // per client at a time.
            this.ClusterEnterMaintenanceModeAsync(_this, host, option, null);
        }
        
        /// <remarks/>
        public void ClusterEnterMaintenanceModeAsync(ManagedObjectReference _this, ManagedObjectReference[] host, OptionValue[] option, object userState) {
            // The field is specific to this operation, so its completions are routed only to
            // OnClusterEnterMaintenanceModeOperationCompleted.
            if ((this.ClusterEnterMaintenanceModeOperationCompleted == null)) {
                this.ClusterEnterMaintenanceModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClusterEnterMaintenanceModeOperationCompleted);
            }
            this.InvokeAsync("ClusterEnterMaintenanceMode", new object[] {
                        _this,
                        host,
                        option}, this.ClusterEnterMaintenanceModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to ClusterEnterMaintenanceModeCompleted; the cast holds
        /// because InvokeAsync always posts InvokeCompletedEventArgs to this callback.
        /// </summary>
        private void OnClusterEnterMaintenanceModeOperationCompleted(object arg) {
            if ((this.ClusterEnterMaintenanceModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClusterEnterMaintenanceModeCompleted(this, new ClusterEnterMaintenanceModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterComputeResourceFtCompatibleHostResult[] QueryFaultToleranceCompatibleHost(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("ftHost")] ManagedObjectReference[] ftHost) {
            // The name string is the singular QueryFaultToleranceCompatibleHost. A one-letter
            // change to QueryFaultToleranceCompatibleHosts would target a different operation with
            // a different argument list. Each ftHost item goes out as a repeated ftHost element.
            object[] results = this.Invoke("QueryFaultToleranceCompatibleHost", new object[] {
                        _this,
                        vm,
                        ftHost});
            // The repeated returnval elements are collected into an array; when none come back the
            // array can be null rather than empty, so callers should check for both.
            return ((ClusterComputeResourceFtCompatibleHostResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryFaultToleranceCompatibleHost(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] ftHost, System.AsyncCallback callback, object asyncState) {
            // Starts the compatible-host query without blocking; the IAsyncResult is the only
            // handle for collecting its array.
            return this.BeginInvoke("QueryFaultToleranceCompatibleHost", new object[] {
                        _this,
                        vm,
                        ftHost}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterComputeResourceFtCompatibleHostResult[] EndQueryFaultToleranceCompatibleHost(System.IAsyncResult asyncResult) {
            // A fault from the host query is thrown here, not from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterComputeResourceFtCompatibleHostResult[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleHostAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] ftHost) {
            // Delegates with a null userState, sharing the single default key for pending calls.
            this.QueryFaultToleranceCompatibleHostAsync(_this, vm, ftHost, null);
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleHostAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] ftHost, object userState) {
            // Created once and then reused for every asynchronous compatible-host query on this
            // instance.
            if ((this.QueryFaultToleranceCompatibleHostOperationCompleted == null)) {
                this.QueryFaultToleranceCompatibleHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFaultToleranceCompatibleHostOperationCompleted);
            }
            this.InvokeAsync("QueryFaultToleranceCompatibleHost", new object[] {
                        _this,
                        vm,
                        ftHost}, this.QueryFaultToleranceCompatibleHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryFaultToleranceCompatibleHostCompleted only if a handler is attached at the
        /// moment the call ends; otherwise the array is discarded.
        /// </summary>
        private void OnQueryFaultToleranceCompatibleHostOperationCompleted(object arg) {
            if ((this.QueryFaultToleranceCompatibleHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryFaultToleranceCompatibleHostCompleted(this, new QueryFaultToleranceCompatibleHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterComputeResourceFtCompatibleDatastoreResult[] QueryFaultToleranceCompatibleDatastore(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference secondaryHost) {
            // secondaryHost is a single reference written as one element. The order _this, vm,
            // secondaryHost must match the parameter order.
            object[] results = this.Invoke("QueryFaultToleranceCompatibleDatastore", new object[] {
                        _this,
                        vm,
                        secondaryHost});
            // Returns an array built from repeated returnval elements, which can be null when the
            // reply has none.
            return ((ClusterComputeResourceFtCompatibleDatastoreResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryFaultToleranceCompatibleDatastore(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference secondaryHost, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends exactly the same three values as the synchronous query.
            return this.BeginInvoke("QueryFaultToleranceCompatibleDatastore", new object[] {
                        _this,
                        vm,
                        secondaryHost}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterComputeResourceFtCompatibleDatastoreResult[] EndQueryFaultToleranceCompatibleDatastore(System.IAsyncResult asyncResult) {
            // Rethrows any error from the datastore query and otherwise unpacks the array from
            // entry zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterComputeResourceFtCompatibleDatastoreResult[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference secondaryHost) {
            this.QueryFaultToleranceCompatibleDatastoreAsync(_this, vm, secondaryHost, null);
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference secondaryHost, object userState) {
            // Lazy, once-per-instance creation of the datastore query's completion delegate.
            if ((this.QueryFaultToleranceCompatibleDatastoreOperationCompleted == null)) {
                this.QueryFaultToleranceCompatibleDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFaultToleranceCompatibleDatastoreOperationCompleted);
            }
            this.InvokeAsync("QueryFaultToleranceCompatibleDatastore", new object[] {
                        _this,
                        vm,
                        secondaryHost}, this.QueryFaultToleranceCompatibleDatastoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion data to
        /// QueryFaultToleranceCompatibleDatastoreCompleted, keeping the caller's userState.
        /// </summary>
        private void OnQueryFaultToleranceCompatibleDatastoreOperationCompleted(object arg) {
            if ((this.QueryFaultToleranceCompatibleDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryFaultToleranceCompatibleDatastoreCompleted(this, new QueryFaultToleranceCompatibleDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterComputeResourceFtCompatibleHostResult[] QueryFaultToleranceCompatibleHosts(ManagedObjectReference _this, ManagedObjectReference vm, FaultToleranceConfigSpec placement) {
            // placement is one FaultToleranceConfigSpec object serialized as a nested element.
            // Unlike the singular host query, no list of candidate hosts is sent.
            object[] results = this.Invoke("QueryFaultToleranceCompatibleHosts", new object[] {
                        _this,
                        vm,
                        placement});
            // Same array return type as the singular host query, so results from either are
            // handled the same way.
            return ((ClusterComputeResourceFtCompatibleHostResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryFaultToleranceCompatibleHosts(ManagedObjectReference _this, ManagedObjectReference vm, FaultToleranceConfigSpec placement, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the plural host query; pair it with
            // EndQueryFaultToleranceCompatibleHosts, not with the singular End method.
            return this.BeginInvoke("QueryFaultToleranceCompatibleHosts", new object[] {
                        _this,
                        vm,
                        placement}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterComputeResourceFtCompatibleHostResult[] EndQueryFaultToleranceCompatibleHosts(System.IAsyncResult asyncResult) {
            // Passing an IAsyncResult from another operation's Begin call would unpack a reply of
            // a different shape, so each End must get its own Begin's result.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterComputeResourceFtCompatibleHostResult[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleHostsAsync(ManagedObjectReference _this, ManagedObjectReference vm, FaultToleranceConfigSpec placement) {
            this.QueryFaultToleranceCompatibleHostsAsync(_this, vm, placement, null);
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleHostsAsync(ManagedObjectReference _this, ManagedObjectReference vm, FaultToleranceConfigSpec placement, object userState) {
            // Completion delegate for the plural host query, separate from the singular one's
            // field.
            if ((this.QueryFaultToleranceCompatibleHostsOperationCompleted == null)) {
                this.QueryFaultToleranceCompatibleHostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFaultToleranceCompatibleHostsOperationCompleted);
            }
            this.InvokeAsync("QueryFaultToleranceCompatibleHosts", new object[] {
                        _this,
                        vm,
                        placement}, this.QueryFaultToleranceCompatibleHostsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryFaultToleranceCompatibleHostsCompleted; with no handler the outcome is lost.
        /// </summary>
        private void OnQueryFaultToleranceCompatibleHostsOperationCompleted(object arg) {
            if ((this.QueryFaultToleranceCompatibleHostsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryFaultToleranceCompatibleHostsCompleted(this, new QueryFaultToleranceCompatibleHostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterComputeResourceFtCompatibleDatastoresResult QueryFaultToleranceCompatibleDatastores(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("options")] OptionValue[] options) {
            // options items go out as repeated options elements, so a null array and an empty
            // array produce the same request.
            object[] results = this.Invoke("QueryFaultToleranceCompatibleDatastores", new object[] {
                        _this,
                        vm,
                        options});
            // Unlike the singular datastore query, the reply is one
            // ClusterComputeResourceFtCompatibleDatastoresResult object rather than an array.
            return ((ClusterComputeResourceFtCompatibleDatastoresResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryFaultToleranceCompatibleDatastores(ManagedObjectReference _this, ManagedObjectReference vm, OptionValue[] options, System.AsyncCallback callback, object asyncState) {
            // Starts the plural datastore query without blocking.
            return this.BeginInvoke("QueryFaultToleranceCompatibleDatastores", new object[] {
                        _this,
                        vm,
                        options}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterComputeResourceFtCompatibleDatastoresResult EndQueryFaultToleranceCompatibleDatastores(System.IAsyncResult asyncResult) {
            // Casts entry zero to the single result object, matching the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterComputeResourceFtCompatibleDatastoresResult)(results[0]));
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleDatastoresAsync(ManagedObjectReference _this, ManagedObjectReference vm, OptionValue[] options) {
            this.QueryFaultToleranceCompatibleDatastoresAsync(_this, vm, options, null);
        }
        
        /// <remarks/>
        public void QueryFaultToleranceCompatibleDatastoresAsync(ManagedObjectReference _this, ManagedObjectReference vm, OptionValue[] options, object userState) {
            // Created on first use and reused for every later plural datastore query.
            if ((this.QueryFaultToleranceCompatibleDatastoresOperationCompleted == null)) {
                this.QueryFaultToleranceCompatibleDatastoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryFaultToleranceCompatibleDatastoresOperationCompleted);
            }
            this.InvokeAsync("QueryFaultToleranceCompatibleDatastores", new object[] {
                        _this,
                        vm,
                        options}, this.QueryFaultToleranceCompatibleDatastoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryFaultToleranceCompatibleDatastoresCompleted with the forwarded result,
        /// error, cancel flag and state.
        /// </summary>
        private void OnQueryFaultToleranceCompatibleDatastoresOperationCompleted(object arg) {
            if ((this.QueryFaultToleranceCompatibleDatastoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryFaultToleranceCompatibleDatastoresCompleted(this, new QueryFaultToleranceCompatibleDatastoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterComputeResourceFtConfigSpecVerificationResult VerifyFaultToleranceConfigSpec(ManagedObjectReference _this, ManagedObjectReference primaryVm, ManagedObjectReference secondaryHost, FaultToleranceConfigSpec placement) {
            // The only operation here with four arguments; primaryVm, secondaryHost and placement
            // follow _this in that order, and swapping the two references would silently verify a
            // different pairing.
            object[] results = this.Invoke("VerifyFaultToleranceConfigSpec", new object[] {
                        _this,
                        primaryVm,
                        secondaryHost,
                        placement});
            // The verification outcome is one object in entry zero, or null if no returnval came
            // back.
            return ((ClusterComputeResourceFtConfigSpecVerificationResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerifyFaultToleranceConfigSpec(ManagedObjectReference _this, ManagedObjectReference primaryVm, ManagedObjectReference secondaryHost, FaultToleranceConfigSpec placement, System.AsyncCallback callback, object asyncState) {
            // The Begin form must keep the same four-value order as the synchronous call.
            return this.BeginInvoke("VerifyFaultToleranceConfigSpec", new object[] {
                        _this,
                        primaryVm,
                        secondaryHost,
                        placement}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterComputeResourceFtConfigSpecVerificationResult EndVerifyFaultToleranceConfigSpec(System.IAsyncResult asyncResult) {
            // Rethrows a verification fault or returns the unpacked result.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterComputeResourceFtConfigSpecVerificationResult)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyFaultToleranceConfigSpecAsync(ManagedObjectReference _this, ManagedObjectReference primaryVm, ManagedObjectReference secondaryHost, FaultToleranceConfigSpec placement) {
            this.VerifyFaultToleranceConfigSpecAsync(_this, primaryVm, secondaryHost, placement, null);
        }
        
        /// <remarks/>
        public void VerifyFaultToleranceConfigSpecAsync(ManagedObjectReference _this, ManagedObjectReference primaryVm, ManagedObjectReference secondaryHost, FaultToleranceConfigSpec placement, object userState) {
            // Completion delegate for verification, built once per client instance.
            if ((this.VerifyFaultToleranceConfigSpecOperationCompleted == null)) {
                this.VerifyFaultToleranceConfigSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyFaultToleranceConfigSpecOperationCompleted);
            }
            this.InvokeAsync("VerifyFaultToleranceConfigSpec", new object[] {
                        _this,
                        primaryVm,
                        secondaryHost,
                        placement}, this.VerifyFaultToleranceConfigSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VerifyFaultToleranceConfigSpecCompleted only if a handler is attached.
        /// </summary>
        private void OnVerifyFaultToleranceConfigSpecOperationCompleted(object arg) {
            if ((this.VerifyFaultToleranceConfigSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyFaultToleranceConfigSpecCompleted(this, new VerifyFaultToleranceConfigSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterComputeResourceFtCompatibilityResult QueryCompatibilityForFaultTolerance(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Sends only _this and vm; the compatibility result is one object rather than an
            // array.
            object[] results = this.Invoke("QueryCompatibilityForFaultTolerance", new object[] {
                        _this,
                        vm});
            return ((ClusterComputeResourceFtCompatibilityResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryCompatibilityForFaultTolerance(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the compatibility query.
            return this.BeginInvoke("QueryCompatibilityForFaultTolerance", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterComputeResourceFtCompatibilityResult EndQueryCompatibilityForFaultTolerance(System.IAsyncResult asyncResult) {
            // Waits for the compatibility query and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterComputeResourceFtCompatibilityResult)(results[0]));
        }
        
        /// <remarks/>
        public void QueryCompatibilityForFaultToleranceAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.QueryCompatibilityForFaultToleranceAsync(_this, vm, null);
        }
        
        /// <remarks/>
        public void QueryCompatibilityForFaultToleranceAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // Created once, on the first asynchronous compatibility query.
            if ((this.QueryCompatibilityForFaultToleranceOperationCompleted == null)) {
                this.QueryCompatibilityForFaultToleranceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCompatibilityForFaultToleranceOperationCompleted);
            }
            this.InvokeAsync("QueryCompatibilityForFaultTolerance", new object[] {
                        _this,
                        vm}, this.QueryCompatibilityForFaultToleranceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryCompatibilityForFaultToleranceCompleted with the caller's userState.
        /// </summary>
        private void OnQueryCompatibilityForFaultToleranceOperationCompleted(object arg) {
            if ((this.QueryCompatibilityForFaultToleranceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCompatibilityForFaultToleranceCompleted(this, new QueryCompatibilityForFaultToleranceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PlacementResult PlaceVm(ManagedObjectReference _this, PlacementSpec placementSpec) {
            // placementSpec is serialized as one nested element after _this, and the reply is a
            // single PlacementResult.
            object[] results = this.Invoke("PlaceVm", new object[] {
                        _this,
                        placementSpec});
            return ((PlacementResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPlaceVm(ManagedObjectReference _this, PlacementSpec placementSpec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking PlaceVm; collect the result through EndPlaceVm.
            return this.BeginInvoke("PlaceVm", new object[] {
                        _this,
                        placementSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlacementResult EndPlaceVm(System.IAsyncResult asyncResult) {
            // Rethrows any placement fault, otherwise returns entry zero as a PlacementResult.
            object[] results = this.EndInvoke(asyncResult);
            return ((PlacementResult)(results[0]));
        }
        
        /// <remarks/>
        public void PlaceVmAsync(ManagedObjectReference _this, PlacementSpec placementSpec) {
            this.PlaceVmAsync(_this, placementSpec, null);
        }
        
        /// <remarks/>
        public void PlaceVmAsync(ManagedObjectReference _this, PlacementSpec placementSpec, object userState) {
            // Completion delegate for PlaceVm, reused after the first call.
            if ((this.PlaceVmOperationCompleted == null)) {
                this.PlaceVmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceVmOperationCompleted);
            }
            this.InvokeAsync("PlaceVm", new object[] {
                        _this,
                        placementSpec}, this.PlaceVmOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PlaceVmCompleted when a handler is attached; otherwise the result is dropped.
        /// </summary>
        private void OnPlaceVmOperationCompleted(object arg) {
            if ((this.PlaceVmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceVmCompleted(this, new PlaceVmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterRuleInfo[] FindRulesForVm(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Returns the rules as an array collected from repeated returnval elements, which can
            // be null rather than empty when there are none.
            object[] results = this.Invoke("FindRulesForVm", new object[] {
                        _this,
                        vm});
            return ((ClusterRuleInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindRulesForVm(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Non-blocking rule lookup for one vm.
            return this.BeginInvoke("FindRulesForVm", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterRuleInfo[] EndFindRulesForVm(System.IAsyncResult asyncResult) {
            // Rethrows a lookup fault, or returns the rule array from entry zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterRuleInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void FindRulesForVmAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.FindRulesForVmAsync(_this, vm, null);
        }
        
        /// <remarks/>
        public void FindRulesForVmAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // Completion delegate for the rule lookup, created once per instance.
            if ((this.FindRulesForVmOperationCompleted == null)) {
                this.FindRulesForVmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindRulesForVmOperationCompleted);
            }
            this.InvokeAsync("FindRulesForVm", new object[] {
                        _this,
                        vm}, this.FindRulesForVmOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FindRulesForVmCompleted with the forwarded data.
        /// </summary>
        private void OnFindRulesForVmOperationCompleted(object arg) {
            if ((this.FindRulesForVmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindRulesForVmCompleted(this, new FindRulesForVmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference StampAllRulesWithUuid_Task(ManagedObjectReference _this) {
            // The only operation here that sends just _this; the reply is a
            // ManagedObjectReference, not rule data.
            object[] results = this.Invoke("StampAllRulesWithUuid_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStampAllRulesWithUuid_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same single argument.
            return this.BeginInvoke("StampAllRulesWithUuid_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndStampAllRulesWithUuid_Task(System.IAsyncResult asyncResult) {
            // Returns the reference from entry zero once the call ends, or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void StampAllRulesWithUuid_TaskAsync(ManagedObjectReference _this) {
            // Uses the null default key, as the other short Async overloads do.
            this.StampAllRulesWithUuid_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void StampAllRulesWithUuid_TaskAsync(ManagedObjectReference _this, object userState) {
            // Completion delegate for this operation, built on its first asynchronous use.
            if ((this.StampAllRulesWithUuid_TaskOperationCompleted == null)) {
                this.StampAllRulesWithUuid_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStampAllRulesWithUuid_TaskOperationCompleted);
            }
            this.InvokeAsync("StampAllRulesWithUuid_Task", new object[] {
                        _this}, this.StampAllRulesWithUuid_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises StampAllRulesWithUuid_TaskCompleted so that async callers receive the returned
        /// reference.
        /// </summary>
        private void OnStampAllRulesWithUuid_TaskOperationCompleted(object arg) {
            if ((this.StampAllRulesWithUuid_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StampAllRulesWithUuid_TaskCompleted(this, new StampAllRulesWithUuid_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
