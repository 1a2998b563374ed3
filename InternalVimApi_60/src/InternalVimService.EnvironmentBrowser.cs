#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginDrsQueryCorrelationResult(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            // The string must equal the name of the synchronous method that carries the
            // SoapDocumentMethod attribute, because the base class finds the action, namespaces
            // and parameter mapping by that name. The array must list arguments in that method's
            // parameter order, since they are matched by position, not by name.
            return this.BeginInvoke("DrsQueryCorrelationResult", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference[] EndDrsQueryCorrelationResult(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult returned by the matching Begin call. A SOAP
            // fault or transport error raised by the call surfaces here as an exception, not in
            // Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 holds the deserialized "returnval" content. If the serializer produced any
            // other type, the cast fails here with InvalidCastException.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public void DrsQueryCorrelationResultAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // Passing null as userState means the completion handler cannot use UserState to tell
            // this call apart from other outstanding calls of the same operation.
            this.DrsQueryCorrelationResultAsync(_this, datastore, null);
        }
        
        /// <remarks/>
        public void DrsQueryCorrelationResultAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            // The completion delegate is created on first use and reused for every later call of
            // this operation. All outstanding calls share it and are told apart only by their
            // userState.
            if ((this.DrsQueryCorrelationResultOperationCompleted == null)) {
                this.DrsQueryCorrelationResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDrsQueryCorrelationResultOperationCompleted);
            }
            // A non-null userState must differ from every other asynchronous call still
            // outstanding on this instance, or the base class throws InvalidOperationException.
            // The completion is posted back through the synchronization context that was current
            // when this call was made.
            this.InvokeAsync("DrsQueryCorrelationResult", new object[] {
                        _this,
                        datastore}, this.DrsQueryCorrelationResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished call. If no handler is attached at that moment, the outcome,
        /// including any Error, is dropped without a trace.
        /// </summary>
        private void OnDrsQueryCorrelationResultOperationCompleted(object arg) {
            if ((this.drsQueryCorrelationResultCompleted != null)) {
                // The base class always hands this delegate the InvokeCompletedEventArgs it built
                // for the call, which is what makes the unchecked cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through alongside Results, so handlers should
                // check them before using the result.
                this.drsQueryCorrelationResultCompleted(this, new DrsQueryCorrelationResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(ManagedObjectReference _this) {
            // Blocks the calling thread until the response has been parsed. A server fault arrives
            // as a SoapException thrown from here.
            object[] results = this.Invoke("QueryConfigOptionDescriptor", new object[] {
                        _this});
            // The return attribute above maps the result to the "returnval" element, so element 0
            // of results is that array.
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryConfigOptionDescriptor(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Shares the operation name with the synchronous method above, which also supplies the
            // SOAP action and namespaces for this asynchronous form.
            return this.BeginInvoke("QueryConfigOptionDescriptor", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineConfigOptionDescriptor[] EndQueryConfigOptionDescriptor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryConfigOptionDescriptorAsync(ManagedObjectReference _this) {
            this.QueryConfigOptionDescriptorAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryConfigOptionDescriptorAsync(ManagedObjectReference _this, object userState) {
            // The check and the assignment are not locked, so two threads racing here may each
            // create a delegate. Either one works, because both point at the same completion
            // method.
            if ((this.QueryConfigOptionDescriptorOperationCompleted == null)) {
                this.QueryConfigOptionDescriptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConfigOptionDescriptorOperationCompleted);
            }
            this.InvokeAsync("QueryConfigOptionDescriptor", new object[] {
                        _this}, this.QueryConfigOptionDescriptorOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler attached after a call has already completed is not told about that call.
        /// </summary>
        private void OnQueryConfigOptionDescriptorOperationCompleted(object arg) {
            if ((this.queryConfigOptionDescriptorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryConfigOptionDescriptorCompleted(this, new QueryConfigOptionDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOption QueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host) {
            // Null reference arguments, key or host, are left out of the request body rather than
            // sent as empty elements. Arguments go in the order _this, key, host.
            object[] results = this.Invoke("QueryConfigOption", new object[] {
                        _this,
                        key,
                        host});
            // The result is a single object rather than an array, read from element 0 like the
            // array-returning operations.
            return ((VirtualMachineConfigOption)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryConfigOption", new object[] {
                        _this,
                        key,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineConfigOption EndQueryConfigOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineConfigOption)(results[0]));
        }
        
        /// <remarks/>
        public void QueryConfigOptionAsync(ManagedObjectReference _this, string key, ManagedObjectReference host) {
            this.QueryConfigOptionAsync(_this, key, host, null);
        }
        
        /// <remarks/>
        public void QueryConfigOptionAsync(ManagedObjectReference _this, string key, ManagedObjectReference host, object userState) {
            if ((this.QueryConfigOptionOperationCompleted == null)) {
                this.QueryConfigOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConfigOptionOperationCompleted);
            }
            // The argument order must stay _this, key, host, the same as in the synchronous
            // QueryConfigOption signature.
            this.InvokeAsync("QueryConfigOption", new object[] {
                        _this,
                        key,
                        host}, this.QueryConfigOptionOperationCompleted, userState);
        }
        
        private void OnQueryConfigOptionOperationCompleted(object arg) {
            if ((this.queryConfigOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryConfigOptionCompleted(this, new QueryConfigOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOption QueryConfigOptionEx(ManagedObjectReference _this, EnvironmentBrowserConfigOptionQuerySpec spec) {
            // spec travels as one complex element. Its fields are serialized by the XML mapping of
            // its own class, not by anything in this method.
            object[] results = this.Invoke("QueryConfigOptionEx", new object[] {
                        _this,
                        spec});
            return ((VirtualMachineConfigOption)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryConfigOptionEx(ManagedObjectReference _this, EnvironmentBrowserConfigOptionQuerySpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryConfigOptionEx", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineConfigOption EndQueryConfigOptionEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineConfigOption)(results[0]));
        }
        
        /// <remarks/>
        public void QueryConfigOptionExAsync(ManagedObjectReference _this, EnvironmentBrowserConfigOptionQuerySpec spec) {
            this.QueryConfigOptionExAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void QueryConfigOptionExAsync(ManagedObjectReference _this, EnvironmentBrowserConfigOptionQuerySpec spec, object userState) {
            if ((this.QueryConfigOptionExOperationCompleted == null)) {
                this.QueryConfigOptionExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConfigOptionExOperationCompleted);
            }
            // The userState rules for the other operations hold here too: when non-null, it must
            // be unique among this instance's outstanding calls.
            this.InvokeAsync("QueryConfigOptionEx", new object[] {
                        _this,
                        spec}, this.QueryConfigOptionExOperationCompleted, userState);
        }
        
        private void OnQueryConfigOptionExOperationCompleted(object arg) {
            if ((this.queryConfigOptionExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryConfigOptionExCompleted(this, new QueryConfigOptionExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host) {
            // Every operation in this file sends the same SOAPAction value. Only the wrapper
            // element name, taken from the method name string, differs between them.
            object[] results = this.Invoke("QueryConfigTarget", new object[] {
                        _this,
                        host});
            return ((ConfigTarget)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryConfigTarget", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConfigTarget EndQueryConfigTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConfigTarget)(results[0]));
        }
        
        /// <remarks/>
        public void QueryConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryConfigTargetAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryConfigTargetOperationCompleted == null)) {
                this.QueryConfigTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConfigTargetOperationCompleted);
            }
            this.InvokeAsync("QueryConfigTarget", new object[] {
                        _this,
                        host}, this.QueryConfigTargetOperationCompleted, userState);
        }
        
        private void OnQueryConfigTargetOperationCompleted(object arg) {
            if ((this.queryConfigTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryConfigTargetCompleted(this, new QueryConfigTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostCapability QueryTargetCapabilities(ManagedObjectReference _this, ManagedObjectReference host) {
            // The host argument is sent as a separate element after _this, and a null host is left
            // out of the request.
            object[] results = this.Invoke("QueryTargetCapabilities", new object[] {
                        _this,
                        host});
            return ((HostCapability)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryTargetCapabilities(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryTargetCapabilities", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostCapability EndQueryTargetCapabilities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostCapability)(results[0]));
        }
        
        /// <remarks/>
        public void QueryTargetCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryTargetCapabilitiesAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryTargetCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryTargetCapabilitiesOperationCompleted == null)) {
                this.QueryTargetCapabilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryTargetCapabilitiesOperationCompleted);
            }
            this.InvokeAsync("QueryTargetCapabilities", new object[] {
                        _this,
                        host}, this.QueryTargetCapabilitiesOperationCompleted, userState);
        }
        
        private void OnQueryTargetCapabilitiesOperationCompleted(object arg) {
            if ((this.queryTargetCapabilitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryTargetCapabilitiesCompleted(this, new QueryTargetCapabilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineProvisioningPolicy QueryProvisioningPolicy(ManagedObjectReference _this, ManagedObjectReference host) {
            // Follows the same pattern as QueryTargetCapabilities: two arguments in signature
            // order and a single object read from element 0.
            object[] results = this.Invoke("QueryProvisioningPolicy", new object[] {
                        _this,
                        host});
            return ((VirtualMachineProvisioningPolicy)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryProvisioningPolicy(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryProvisioningPolicy", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineProvisioningPolicy EndQueryProvisioningPolicy(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginQueryProvisioningPolicy, not from another
            // operation's Begin call, since the result is cast to this operation's return type.
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineProvisioningPolicy)(results[0]));
        }
        
        /// <remarks/>
        public void QueryProvisioningPolicyAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryProvisioningPolicyAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryProvisioningPolicyAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryProvisioningPolicyOperationCompleted == null)) {
                this.QueryProvisioningPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryProvisioningPolicyOperationCompleted);
            }
            this.InvokeAsync("QueryProvisioningPolicy", new object[] {
                        _this,
                        host}, this.QueryProvisioningPolicyOperationCompleted, userState);
        }
        
        private void OnQueryProvisioningPolicyOperationCompleted(object arg) {
            if ((this.queryProvisioningPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryProvisioningPolicyCompleted(this, new QueryProvisioningPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAgentVmInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("agentVmInfo")] EsxAgentConfigManagerAgentVmInfo[] agentVmInfo) {
            // Each array item becomes its own "agentVmInfo" element with no wrapper element. A
            // null array and an empty array therefore both send no items, and the request cannot
            // show the difference between them.
            this.Invoke("UpdateAgentVmInfo", new object[] {
                        _this,
                        agentVmInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAgentVmInfo(ManagedObjectReference _this, EsxAgentConfigManagerAgentVmInfo[] agentVmInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAgentVmInfo", new object[] {
                        _this,
                        agentVmInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateAgentVmInfo(System.IAsyncResult asyncResult) {
            // Call this even though nothing is returned. It ends the operation and is the only
            // place a fault or transport error from this call is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateAgentVmInfoAsync(ManagedObjectReference _this, EsxAgentConfigManagerAgentVmInfo[] agentVmInfo) {
            this.UpdateAgentVmInfoAsync(_this, agentVmInfo, null);
        }
        
        /// <remarks/>
        public void UpdateAgentVmInfoAsync(ManagedObjectReference _this, EsxAgentConfigManagerAgentVmInfo[] agentVmInfo, object userState) {
            // The delegate is shared by every asynchronous UpdateAgentVmInfo call on this
            // instance, so userState is the only way to match a completion to its request.
            if ((this.UpdateAgentVmInfoOperationCompleted == null)) {
                this.UpdateAgentVmInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAgentVmInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateAgentVmInfo", new object[] {
                        _this,
                        agentVmInfo}, this.UpdateAgentVmInfoOperationCompleted, userState);
        }
        
        private void OnUpdateAgentVmInfoOperationCompleted(object arg) {
            if ((this.updateAgentVmInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Operations without a return value report completion with plain
                // AsyncCompletedEventArgs, which carries only Error, Cancelled and UserState
                // because there is no result to pass.
                this.updateAgentVmInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public EsxAgentConfigManagerAgentVmInfo[] QueryAgentVmInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("agentVm")] ManagedObjectReference[] agentVm) {
            // Each reference in agentVm is sent as a separate "agentVm" element with no wrapper.
            // The reply array is read from the "returnval" elements.
            object[] results = this.Invoke("QueryAgentVmInfo", new object[] {
                        _this,
                        agentVm});
            return ((EsxAgentConfigManagerAgentVmInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAgentVmInfo(ManagedObjectReference _this, ManagedObjectReference[] agentVm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryAgentVmInfo", new object[] {
                        _this,
                        agentVm}, callback, asyncState);
        }
        
        /// <remarks/>
        public EsxAgentConfigManagerAgentVmInfo[] EndQueryAgentVmInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EsxAgentConfigManagerAgentVmInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAgentVmInfoAsync(ManagedObjectReference _this, ManagedObjectReference[] agentVm) {
            this.QueryAgentVmInfoAsync(_this, agentVm, null);
        }
        
        /// <remarks/>
        public void QueryAgentVmInfoAsync(ManagedObjectReference _this, ManagedObjectReference[] agentVm, object userState) {
            if ((this.QueryAgentVmInfoOperationCompleted == null)) {
                this.QueryAgentVmInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAgentVmInfoOperationCompleted);
            }
            this.InvokeAsync("QueryAgentVmInfo", new object[] {
                        _this,
                        agentVm}, this.QueryAgentVmInfoOperationCompleted, userState);
        }
        
        private void OnQueryAgentVmInfoOperationCompleted(object arg) {
            if ((this.queryAgentVmInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryAgentVmInfoCompleted(this, new QueryAgentVmInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateComputeResourceAgentInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("computeResourceAgentInfo")] EsxAgentConfigManagerComputeResourceAgentInfo[] computeResourceAgentInfo) {
            // As with the agent VM update, null and empty arrays both produce a request with no
            // "computeResourceAgentInfo" elements.
            this.Invoke("UpdateComputeResourceAgentInfo", new object[] {
                        _this,
                        computeResourceAgentInfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateComputeResourceAgentInfo(ManagedObjectReference _this, EsxAgentConfigManagerComputeResourceAgentInfo[] computeResourceAgentInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateComputeResourceAgentInfo", new object[] {
                        _this,
                        computeResourceAgentInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateComputeResourceAgentInfo(System.IAsyncResult asyncResult) {
            // No value is returned, but this still rethrows any fault from the call, so it must be
            // reached for errors to be seen.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateComputeResourceAgentInfoAsync(ManagedObjectReference _this, EsxAgentConfigManagerComputeResourceAgentInfo[] computeResourceAgentInfo) {
            this.UpdateComputeResourceAgentInfoAsync(_this, computeResourceAgentInfo, null);
        }
        
        /// <remarks/>
        public void UpdateComputeResourceAgentInfoAsync(ManagedObjectReference _this, EsxAgentConfigManagerComputeResourceAgentInfo[] computeResourceAgentInfo, object userState) {
            if ((this.UpdateComputeResourceAgentInfoOperationCompleted == null)) {
                this.UpdateComputeResourceAgentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateComputeResourceAgentInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateComputeResourceAgentInfo", new object[] {
                        _this,
                        computeResourceAgentInfo}, this.UpdateComputeResourceAgentInfoOperationCompleted, userState);
        }
        
        private void OnUpdateComputeResourceAgentInfoOperationCompleted(object arg) {
            // With no handler attached, a failed update completes silently: nothing else reports
            // its Error.
            if ((this.updateComputeResourceAgentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateComputeResourceAgentInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public EsxAgentConfigManagerComputeResourceAgentInfo[] QueryComputeResourceAgentInfo(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("computeResource")] ManagedObjectReference[] computeResource) {
            // Each reference in computeResource becomes its own "computeResource" element. A null
            // and an empty array are sent identically.
            object[] results = this.Invoke("QueryComputeResourceAgentInfo", new object[] {
                        _this,
                        computeResource});
            return ((EsxAgentConfigManagerComputeResourceAgentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryComputeResourceAgentInfo(ManagedObjectReference _this, ManagedObjectReference[] computeResource, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryComputeResourceAgentInfo", new object[] {
                        _this,
                        computeResource}, callback, asyncState);
        }
        
        /// <remarks/>
        public EsxAgentConfigManagerComputeResourceAgentInfo[] EndQueryComputeResourceAgentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EsxAgentConfigManagerComputeResourceAgentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryComputeResourceAgentInfoAsync(ManagedObjectReference _this, ManagedObjectReference[] computeResource) {
            this.QueryComputeResourceAgentInfoAsync(_this, computeResource, null);
        }
        
        /// <remarks/>
        public void QueryComputeResourceAgentInfoAsync(ManagedObjectReference _this, ManagedObjectReference[] computeResource, object userState) {
            if ((this.QueryComputeResourceAgentInfoOperationCompleted == null)) {
                this.QueryComputeResourceAgentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryComputeResourceAgentInfoOperationCompleted);
            }
            this.InvokeAsync("QueryComputeResourceAgentInfo", new object[] {
                        _this,
                        computeResource}, this.QueryComputeResourceAgentInfoOperationCompleted, userState);
        }
        
        private void OnQueryComputeResourceAgentInfoOperationCompleted(object arg) {
            if ((this.queryComputeResourceAgentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryComputeResourceAgentInfoCompleted(this, new QueryComputeResourceAgentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomValue(ManagedObjectReference _this, string key, string value) {
            // The wire operation and the C# method are both spelled "setCustomValue" with a
            // lower-case first letter. Every string naming this operation in the Begin, End and
            // Async members must keep that exact spelling, including case, or the metadata lookup
            // fails.
            this.Invoke("setCustomValue", new object[] {
                        _this,
                        key,
                        value});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetCustomValue(ManagedObjectReference _this, string key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setCustomValue", new object[] {
                        _this,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetCustomValue(System.IAsyncResult asyncResult) {
            // Ends the asynchronous setCustomValue call. A fault from the server is rethrown here,
            // since the call returns no value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setCustomValueAsync(ManagedObjectReference _this, string key, string value) {
            this.setCustomValueAsync(_this, key, value, null);
        }
        
        /// <remarks/>
        public void setCustomValueAsync(ManagedObjectReference _this, string key, string value, object userState) {
            if ((this.setCustomValueOperationCompleted == null)) {
                this.setCustomValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomValueOperationCompleted);
            }
            this.InvokeAsync("setCustomValue", new object[] {
                        _this,
                        key,
                        value}, this.setCustomValueOperationCompleted, userState);
        }
        
        private void OnsetCustomValueOperationCompleted(object arg) {
            // Same no-handler rule as the other completion callbacks: nothing is raised and any
            // Error is lost.
            if ((this.setCustomValueCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCustomValueCompletedHandlers(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnregisterExtension(ManagedObjectReference _this, string extensionKey) {
            // A null extensionKey is left out of the request rather than sent as an empty element.
            this.Invoke("UnregisterExtension", new object[] {
                        _this,
                        extensionKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnregisterExtension(ManagedObjectReference _this, string extensionKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnregisterExtension", new object[] {
                        _this,
                        extensionKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnregisterExtension(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the unregister call. Skipping this call hides failures of a
            // Begin-started unregister.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnregisterExtensionAsync(ManagedObjectReference _this, string extensionKey) {
            this.UnregisterExtensionAsync(_this, extensionKey, null);
        }
        
        /// <remarks/>
        public void UnregisterExtensionAsync(ManagedObjectReference _this, string extensionKey, object userState) {
            if ((this.UnregisterExtensionOperationCompleted == null)) {
                this.UnregisterExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterExtensionOperationCompleted);
            }
            this.InvokeAsync("UnregisterExtension", new object[] {
                        _this,
                        extensionKey}, this.UnregisterExtensionOperationCompleted, userState);
        }
        
        private void OnUnregisterExtensionOperationCompleted(object arg) {
            // Raised with plain AsyncCompletedEventArgs, because the operation returns nothing.
            if ((this.unregisterExtensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unregisterExtensionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
