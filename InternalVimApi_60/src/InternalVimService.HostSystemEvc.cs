namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSslThumbprintInfo(ManagedObjectReference _this, HostSslThumbprintInfo sslThumbprintInfo, string operation) {
            // The string must equal the operation name set by the SoapDocumentMethod attribute
            // above, because the base class looks up this method's serialization metadata by that
            // name. The array must list the arguments in the same order as the method's
            // parameters, since they are matched by position and not by name. This operation has
            // no return value, so the results array is never read.
            object[] results = this.Invoke("UpdateSslThumbprintInfo", new object[] {
                        _this,
                        sslThumbprintInfo,
                        operation});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateSslThumbprintInfo(ManagedObjectReference _this, HostSslThumbprintInfo sslThumbprintInfo, string operation, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke resolves the method by the same name string, so the attributes on the
            // synchronous overload also decide how this request is serialized. Keep the name and
            // the argument order identical to the synchronous call.
            return this.BeginInvoke("UpdateSslThumbprintInfo", new object[] {
                        _this,
                        sslThumbprintInfo,
                        operation}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateSslThumbprintInfo(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult returned by the matching Begin call. A SOAP fault or a
            // transport error from the request is thrown here, not at Begin.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateSslThumbprintInfoAsync(ManagedObjectReference _this, HostSslThumbprintInfo sslThumbprintInfo, string operation) {
            // With a null userState, a completion handler cannot tell this call apart from other
            // calls started the same way.
            this.UpdateSslThumbprintInfoAsync(_this, sslThumbprintInfo, operation, null);
        }
        
        /// <remarks/>
        public void UpdateSslThumbprintInfoAsync(ManagedObjectReference _this, HostSslThumbprintInfo sslThumbprintInfo, string operation, object userState) {
            // The delegate is created on the first async call and reused for every later call of
            // this operation on the same proxy instance.
            if ((this.UpdateSslThumbprintInfoOperationCompleted == null)) {
                // InvokeAsync delivers completion through this delegate, which forwards to the
                // private handler below. Handlers then run on the synchronization context that was
                // current when the call started, for example a UI thread.
                this.UpdateSslThumbprintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSslThumbprintInfoOperationCompleted);
            }
            // In this event-based form, a failure never surfaces as an exception to the caller. It
            // arrives only in the Error property of the completion event args. Several calls may
            // be pending at once, and all of them raise the same event. The userState passed here
            // is what lets a handler match a completion to its call.
            this.InvokeAsync("UpdateSslThumbprintInfo", new object[] {
                        _this,
                        sslThumbprintInfo,
                        operation}, this.UpdateSslThumbprintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this once the reply or the failure is in. arg is always the
        /// InvokeCompletedEventArgs it built.
        /// </summary>
        private void OnUpdateSslThumbprintInfoOperationCompleted(object arg) {
            // If no handler is subscribed, the outcome is dropped without any notice, including an
            // error.
            if ((this.UpdateSslThumbprintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no results to pass on, so plain AsyncCompletedEventArgs
                // carries only the error, the cancellation flag and the caller's userState.
                this.UpdateSslThumbprintInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public long RetrieveHardwareUptime(ManagedObjectReference _this) {
            // The reply value comes from the element named returnval, as set by the return
            // attribute, and arrives as results[0].
            object[] results = this.Invoke("RetrieveHardwareUptime", new object[] {
                        _this});
            // This is an unboxing cast. The deserialized value must be exactly a long, or an
            // InvalidCastException is thrown.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveHardwareUptime(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveHardwareUptime", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndRetrieveHardwareUptime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This is the same unboxing as the synchronous form. If the return type ever changes,
            // change both methods and the typed event args together.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveHardwareUptimeAsync(ManagedObjectReference _this) {
            this.RetrieveHardwareUptimeAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveHardwareUptimeAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveHardwareUptimeOperationCompleted == null)) {
                this.RetrieveHardwareUptimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveHardwareUptimeOperationCompleted);
            }
            this.InvokeAsync("RetrieveHardwareUptime", new object[] {
                        _this}, this.RetrieveHardwareUptimeOperationCompleted, userState);
        }
        
        private void OnRetrieveHardwareUptimeOperationCompleted(object arg) {
            if ((this.RetrieveHardwareUptimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, not an unboxed value. Its shape
                // must match what the synchronous method returns in results[0].
                this.RetrieveHardwareUptimeCompleted(this, new RetrieveHardwareUptimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RetrieveDynamicTypeManager(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveDynamicTypeManager", new object[] {
                        _this});
            // This is a reference cast, so a null results[0] gives null instead of throwing.
            // Callers of every method returning ManagedObjectReference should expect null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveDynamicTypeManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveDynamicTypeManager", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRetrieveDynamicTypeManager(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveDynamicTypeManagerAsync(ManagedObjectReference _this) {
            this.RetrieveDynamicTypeManagerAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveDynamicTypeManagerAsync(ManagedObjectReference _this, object userState) {
            // Each operation keeps its own cached delegate field, so a completion never reaches
            // another operation's event.
            if ((this.RetrieveDynamicTypeManagerOperationCompleted == null)) {
                this.RetrieveDynamicTypeManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDynamicTypeManagerOperationCompleted);
            }
            this.InvokeAsync("RetrieveDynamicTypeManager", new object[] {
                        _this}, this.RetrieveDynamicTypeManagerOperationCompleted, userState);
        }
        
        private void OnRetrieveDynamicTypeManagerOperationCompleted(object arg) {
            if ((this.RetrieveDynamicTypeManagerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveDynamicTypeManagerCompleted(this, new RetrieveDynamicTypeManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RetrieveManagedMethodExecuter(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveManagedMethodExecuter", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveManagedMethodExecuter(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveManagedMethodExecuter", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRetrieveManagedMethodExecuter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveManagedMethodExecuterAsync(ManagedObjectReference _this) {
            this.RetrieveManagedMethodExecuterAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveManagedMethodExecuterAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveManagedMethodExecuterOperationCompleted == null)) {
                this.RetrieveManagedMethodExecuterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveManagedMethodExecuterOperationCompleted);
            }
            this.InvokeAsync("RetrieveManagedMethodExecuter", new object[] {
                        _this}, this.RetrieveManagedMethodExecuterOperationCompleted, userState);
        }
        
        private void OnRetrieveManagedMethodExecuterOperationCompleted(object arg) {
            if ((this.RetrieveManagedMethodExecuterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveManagedMethodExecuterCompleted(this, new RetrieveManagedMethodExecuterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigInfoOverheadInfo QueryMemoryOverheadEx2(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo) {
            // vmConfigInfo is handed to the serializer as is, with no check here. Whatever the
            // object graph holds is what goes over the wire.
            object[] results = this.Invoke("QueryMemoryOverheadEx2", new object[] {
                        _this,
                        vmConfigInfo});
            return ((VirtualMachineConfigInfoOverheadInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryMemoryOverheadEx2(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryMemoryOverheadEx2", new object[] {
                        _this,
                        vmConfigInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineConfigInfoOverheadInfo EndQueryMemoryOverheadEx2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineConfigInfoOverheadInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadEx2Async(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo) {
            this.QueryMemoryOverheadEx2Async(_this, vmConfigInfo, null);
        }
        
        /// <remarks/>
        public void QueryMemoryOverheadEx2Async(ManagedObjectReference _this, VirtualMachineConfigInfo vmConfigInfo, object userState) {
            if ((this.QueryMemoryOverheadEx2OperationCompleted == null)) {
                this.QueryMemoryOverheadEx2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryMemoryOverheadEx2OperationCompleted);
            }
            this.InvokeAsync("QueryMemoryOverheadEx2", new object[] {
                        _this,
                        vmConfigInfo}, this.QueryMemoryOverheadEx2OperationCompleted, userState);
        }
        
        private void OnQueryMemoryOverheadEx2OperationCompleted(object arg) {
            if ((this.QueryMemoryOverheadEx2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryMemoryOverheadEx2Completed(this, new QueryMemoryOverheadEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyMockupFeatures_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("featureMask")] HostFeatureMask[] featureMask) {
            // The XmlElement attribute on featureMask writes each array item as its own
            // featureMask element, with no wrapping element. The Begin and Async overloads have no
            // such attribute but still follow it, because they resolve this method by name.
            object[] results = this.Invoke("ApplyMockupFeatures_Task", new object[] {
                        _this,
                        featureMask});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApplyMockupFeatures_Task(ManagedObjectReference _this, HostFeatureMask[] featureMask, System.AsyncCallback callback, object asyncState) {
            // The array goes into the request as a single argument slot. Keep featureMask in the
            // second position to match the synchronous signature.
            return this.BeginInvoke("ApplyMockupFeatures_Task", new object[] {
                        _this,
                        featureMask}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndApplyMockupFeatures_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyMockupFeatures_TaskAsync(ManagedObjectReference _this, HostFeatureMask[] featureMask) {
            this.ApplyMockupFeatures_TaskAsync(_this, featureMask, null);
        }
        
        /// <remarks/>
        public void ApplyMockupFeatures_TaskAsync(ManagedObjectReference _this, HostFeatureMask[] featureMask, object userState) {
            if ((this.ApplyMockupFeatures_TaskOperationCompleted == null)) {
                this.ApplyMockupFeatures_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyMockupFeatures_TaskOperationCompleted);
            }
            this.InvokeAsync("ApplyMockupFeatures_Task", new object[] {
                        _this,
                        featureMask}, this.ApplyMockupFeatures_TaskOperationCompleted, userState);
        }
        
        private void OnApplyMockupFeatures_TaskOperationCompleted(object arg) {
            if ((this.ApplyMockupFeatures_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args for a _Task operation carry the returned ManagedObjectReference,
                // read from the Results array.
                this.ApplyMockupFeatures_TaskCompleted(this, new ApplyMockupFeatures_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TestEvcMode_Task(ManagedObjectReference _this, EVCMode evcMode) {
            object[] results = this.Invoke("TestEvcMode_Task", new object[] {
                        _this,
                        evcMode});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestEvcMode_Task(ManagedObjectReference _this, EVCMode evcMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestEvcMode_Task", new object[] {
                        _this,
                        evcMode}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndTestEvcMode_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void TestEvcMode_TaskAsync(ManagedObjectReference _this, EVCMode evcMode) {
            this.TestEvcMode_TaskAsync(_this, evcMode, null);
        }
        
        /// <remarks/>
        public void TestEvcMode_TaskAsync(ManagedObjectReference _this, EVCMode evcMode, object userState) {
            if ((this.TestEvcMode_TaskOperationCompleted == null)) {
                this.TestEvcMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestEvcMode_TaskOperationCompleted);
            }
            this.InvokeAsync("TestEvcMode_Task", new object[] {
                        _this,
                        evcMode}, this.TestEvcMode_TaskOperationCompleted, userState);
        }
        
        private void OnTestEvcMode_TaskOperationCompleted(object arg) {
            if ((this.TestEvcMode_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestEvcMode_TaskCompleted(this, new TestEvcMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyEvcMode_Task(ManagedObjectReference _this, EVCMode evcMode, bool ignoreVmEvcAdmissionFaults) {
            // The bool is a value type with no companion Specified member here, so it is always
            // written into the request. A false value is sent, not omitted.
            object[] results = this.Invoke("ApplyEvcMode_Task", new object[] {
                        _this,
                        evcMode,
                        ignoreVmEvcAdmissionFaults});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApplyEvcMode_Task(ManagedObjectReference _this, EVCMode evcMode, bool ignoreVmEvcAdmissionFaults, System.AsyncCallback callback, object asyncState) {
            // The three arguments must stay in the same order as in the synchronous call, or the
            // wrong value lands in each element.
            return this.BeginInvoke("ApplyEvcMode_Task", new object[] {
                        _this,
                        evcMode,
                        ignoreVmEvcAdmissionFaults}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndApplyEvcMode_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyEvcMode_TaskAsync(ManagedObjectReference _this, EVCMode evcMode, bool ignoreVmEvcAdmissionFaults) {
            this.ApplyEvcMode_TaskAsync(_this, evcMode, ignoreVmEvcAdmissionFaults, null);
        }
        
        /// <remarks/>
        public void ApplyEvcMode_TaskAsync(ManagedObjectReference _this, EVCMode evcMode, bool ignoreVmEvcAdmissionFaults, object userState) {
            if ((this.ApplyEvcMode_TaskOperationCompleted == null)) {
                this.ApplyEvcMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyEvcMode_TaskOperationCompleted);
            }
            // The same three-argument order applies to the event-based call.
            this.InvokeAsync("ApplyEvcMode_Task", new object[] {
                        _this,
                        evcMode,
                        ignoreVmEvcAdmissionFaults}, this.ApplyEvcMode_TaskOperationCompleted, userState);
        }
        
        private void OnApplyEvcMode_TaskOperationCompleted(object arg) {
            if ((this.ApplyEvcMode_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplyEvcMode_TaskCompleted(this, new ApplyEvcMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool CheckCertificateTrusted(ManagedObjectReference _this, string certificate) {
            // certificate is sent as the exact string given. No parsing or normalization happens
            // on this side.
            object[] results = this.Invoke("CheckCertificateTrusted", new object[] {
                        _this,
                        certificate});
            // This is an unboxing cast to bool. The deserialized returnval must be exactly a bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckCertificateTrusted(ManagedObjectReference _this, string certificate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckCertificateTrusted", new object[] {
                        _this,
                        certificate}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCheckCertificateTrusted(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckCertificateTrustedAsync(ManagedObjectReference _this, string certificate) {
            this.CheckCertificateTrustedAsync(_this, certificate, null);
        }
        
        /// <remarks/>
        public void CheckCertificateTrustedAsync(ManagedObjectReference _this, string certificate, object userState) {
            if ((this.CheckCertificateTrustedOperationCompleted == null)) {
                this.CheckCertificateTrustedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCertificateTrustedOperationCompleted);
            }
            this.InvokeAsync("CheckCertificateTrusted", new object[] {
                        _this,
                        certificate}, this.CheckCertificateTrustedOperationCompleted, userState);
        }
        
        private void OnCheckCertificateTrustedOperationCompleted(object arg) {
            if ((this.CheckCertificateTrustedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCertificateTrustedCompleted(this, new CheckCertificateTrustedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HttpNfcLeaseManifestEntry[] HttpNfcLeaseGetManifest(ManagedObjectReference _this) {
            // The declared return type is an array of manifest entries. The cast needs the
            // deserialized value to be that array type, or null.
            object[] results = this.Invoke("HttpNfcLeaseGetManifest", new object[] {
                        _this});
            return ((HttpNfcLeaseManifestEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseGetManifest(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HttpNfcLeaseGetManifest", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public HttpNfcLeaseManifestEntry[] EndHttpNfcLeaseGetManifest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HttpNfcLeaseManifestEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void HttpNfcLeaseGetManifestAsync(ManagedObjectReference _this) {
            this.HttpNfcLeaseGetManifestAsync(_this, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseGetManifestAsync(ManagedObjectReference _this, object userState) {
            if ((this.HttpNfcLeaseGetManifestOperationCompleted == null)) {
                this.HttpNfcLeaseGetManifestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseGetManifestOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseGetManifest", new object[] {
                        _this}, this.HttpNfcLeaseGetManifestOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseGetManifestOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseGetManifestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HttpNfcLeaseGetManifestCompleted(this, new HttpNfcLeaseGetManifestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HttpNfcLeaseComplete(ManagedObjectReference _this) {
            // This is a void operation, and completion means only that the server accepted the
            // call without a fault.
            object[] results = this.Invoke("HttpNfcLeaseComplete", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseComplete(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // This uses the same name string as the synchronous form, so the two serialize
            // identically.
            return this.BeginInvoke("HttpNfcLeaseComplete", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndHttpNfcLeaseComplete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseCompleteAsync(ManagedObjectReference _this) {
            this.HttpNfcLeaseCompleteAsync(_this, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseCompleteAsync(ManagedObjectReference _this, object userState) {
            if ((this.HttpNfcLeaseCompleteOperationCompleted == null)) {
                this.HttpNfcLeaseCompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseCompleteOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseComplete", new object[] {
                        _this}, this.HttpNfcLeaseCompleteOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseCompleteOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like every void operation here, the completion carries no results, only the
                // error, the cancellation flag and the userState.
                this.HttpNfcLeaseCompleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HttpNfcLeaseAbort(ManagedObjectReference _this, LocalizedMethodFault fault) {
            // fault is passed to the serializer unchanged. Its runtime type must be one the
            // serializer knows how to write, or serialization fails before anything is sent.
            object[] results = this.Invoke("HttpNfcLeaseAbort", new object[] {
                        _this,
                        fault});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseAbort(ManagedObjectReference _this, LocalizedMethodFault fault, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HttpNfcLeaseAbort", new object[] {
                        _this,
                        fault}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndHttpNfcLeaseAbort(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseAbortAsync(ManagedObjectReference _this, LocalizedMethodFault fault) {
            // The null userState overload behaves like the one for UpdateSslThumbprintInfo.
            // Handlers cannot single out this call.
            this.HttpNfcLeaseAbortAsync(_this, fault, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseAbortAsync(ManagedObjectReference _this, LocalizedMethodFault fault, object userState) {
            if ((this.HttpNfcLeaseAbortOperationCompleted == null)) {
                this.HttpNfcLeaseAbortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseAbortOperationCompleted);
            }
            this.InvokeAsync("HttpNfcLeaseAbort", new object[] {
                        _this,
                        fault}, this.HttpNfcLeaseAbortOperationCompleted, userState);
        }
        
        private void OnHttpNfcLeaseAbortOperationCompleted(object arg) {
            if ((this.HttpNfcLeaseAbortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HttpNfcLeaseAbortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HttpNfcLeaseProgress(ManagedObjectReference _this, int percent) {
            // percent is sent exactly as given, with no range check on this side. Any limits on
            // its value are left to the receiving end.
            object[] results = this.Invoke("HttpNfcLeaseProgress", new object[] {
                        _this,
                        percent});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHttpNfcLeaseProgress(ManagedObjectReference _this, int percent, System.AsyncCallback callback, object asyncState) {
            // percent is an int value type and is always written into the request, zero included.
            return this.BeginInvoke("HttpNfcLeaseProgress", new object[] {
                        _this,
                        percent}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndHttpNfcLeaseProgress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseProgressAsync(ManagedObjectReference _this, int percent) {
            this.HttpNfcLeaseProgressAsync(_this, percent, null);
        }
        
        /// <remarks/>
        public void HttpNfcLeaseProgressAsync(ManagedObjectReference _this, int percent, object userState) {
            // The delegate is created once and shared by all later progress calls on this proxy.
            // Frequent progress updates therefore all raise the same completion event.
            if ((this.HttpNfcLeaseProgressOperationCompleted == null)) {
                this.HttpNfcLeaseProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHttpNfcLeaseProgressOperationCompleted);
            }
            // Progress calls started in quick succession may complete in any order. Use userState
            // to tell the completions apart, rather than relying on their order of arrival.
            this.InvokeAsync("HttpNfcLeaseProgress", new object[] {
                        _this,
                        percent}, this.HttpNfcLeaseProgressOperationCompleted, userState);
        }
    }
    
}
