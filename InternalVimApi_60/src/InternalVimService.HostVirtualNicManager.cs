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
        public void PrepareDestinationEx_TaskAsync(ManagedObjectReference _this, HostVMotionManagerSpec spec, ManagedObjectReference pool, object userState) {
            // The callback is built on the first asynchronous call and cached in the field, so
            // later calls reuse one delegate. If two threads race here, each builds an equivalent
            // delegate bound to the same handler, so whichever one is stored works.
            if ((this.PrepareDestinationEx_TaskOperationCompleted == null)) {
                this.PrepareDestinationEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareDestinationEx_TaskOperationCompleted);
            }
            // The operation name is looked up as a method of the same name on this class that
            // carries the SOAP attribute. The values are matched to that method's parameters by
            // position, so this array must keep _this, spec, pool in that order.
            this.InvokeAsync("PrepareDestinationEx_Task", new object[] {
                        _this,
                        spec,
                        pool}, this.PrepareDestinationEx_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync routes this call through the synchronization context captured when the call
        /// started, for example the UI thread in a forms application. If no handler is attached
        /// when the reply arrives, the result and any error are dropped without notice.
        /// </summary>
        private void OnPrepareDestinationEx_TaskOperationCompleted(object arg) {
            if ((this.ahn != null)) {
                // InvokeAsync always hands its completion callback an InvokeCompletedEventArgs, so
                // this cast holds for every completion routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so the handler
                // receives the whole result array together with any error.
                this.ahn(this, new PrepareDestinationEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostVMotionManagerDestinationState InitiateDestination(ManagedObjectReference _this, long migrationId, string dstConfigPath) {
            // Invoke finds this method by name and reads its SOAP attribute. With Wrapped style
            // each parameter name becomes the child element name on the wire, so renaming _this,
            // migrationId or dstConfigPath changes the request the server receives. The array must
            // list values in the same order as the method's parameters.
            object[] results = this.Invoke("InitiateDestination", new object[] {
                        _this,
                        migrationId,
                        dstConfigPath});
            // The return attribute names the reply element returnval, and its value arrives as the
            // first entry of results. A SOAP fault makes Invoke throw before this line runs, so a
            // fault never reaches the cast.
            return ((HostVMotionManagerDestinationState)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateDestination(ManagedObjectReference _this, long migrationId, string dstConfigPath, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke takes its SOAP metadata from the attributed method named
            // InitiateDestination. The string must match that name exactly, and a mismatch fails
            // only when the call is made, not at compile time.
            return this.BeginInvoke("InitiateDestination", new object[] {
                        _this,
                        migrationId,
                        dstConfigPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostVMotionManagerDestinationState EndInitiateDestination(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault or transport error raised during the call, and it
            // blocks until the call finishes if it has not already. Call it even when the result
            // is not needed, or failures go unseen.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostVMotionManagerDestinationState)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateDestinationAsync(ManagedObjectReference _this, long migrationId, string dstConfigPath) {
            // This overload supplies no user state. Completions of overlapping calls then carry a
            // null UserState and cannot be told apart by it.
            this.InitiateDestinationAsync(_this, migrationId, dstConfigPath, null);
        }
        
        /// <remarks/>
        public void InitiateDestinationAsync(ManagedObjectReference _this, long migrationId, string dstConfigPath, object userState) {
            // Same lazy, cached callback as the other asynchronous entry points.
            if ((this.InitiateDestinationOperationCompleted == null)) {
                this.InitiateDestinationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateDestinationOperationCompleted);
            }
            this.InvokeAsync("InitiateDestination", new object[] {
                        _this,
                        migrationId,
                        dstConfigPath}, this.InitiateDestinationOperationCompleted, userState);
        }
        
        private void OnInitiateDestinationOperationCompleted(object arg) {
            // With no subscriber attached, the returned state and any error from this call are
            // discarded.
            if ((this.initiateDestinationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.initiateDestinationCompleted(this, new InitiateDestinationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InitiateSource_Task(ManagedObjectReference _this, long migrationId, int dstId) {
            // Every operation in this class sends the same SOAPAction value, so the server tells
            // InitiateSource_Task from InitiateSourceEx_Task only by the request element name. The
            // string here is the only thing separating the two calls, since their arguments are
            // identical.
            object[] results = this.Invoke("InitiateSource_Task", new object[] {
                        _this,
                        migrationId,
                        dstId});
            // The task reference from returnval is the only data this reply carries.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateSource_Task(ManagedObjectReference _this, long migrationId, int dstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateSource_Task", new object[] {
                        _this,
                        migrationId,
                        dstId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndInitiateSource_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Any fault raised during the asynchronous call surfaces here as an exception, before
            // the cast.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateSource_TaskAsync(ManagedObjectReference _this, long migrationId, int dstId) {
            this.InitiateSource_TaskAsync(_this, migrationId, dstId, null);
        }
        
        /// <remarks/>
        public void InitiateSource_TaskAsync(ManagedObjectReference _this, long migrationId, int dstId, object userState) {
            if ((this.InitiateSource_TaskOperationCompleted == null)) {
                this.InitiateSource_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateSource_TaskOperationCompleted);
            }
            this.InvokeAsync("InitiateSource_Task", new object[] {
                        _this,
                        migrationId,
                        dstId}, this.InitiateSource_TaskOperationCompleted, userState);
        }
        
        private void OnInitiateSource_TaskOperationCompleted(object arg) {
            // Typed completion args receive Results so the returned reference reaches the handler
            // along with any error.
            if ((this.ahp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ahp(this, new InitiateSource_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InitiateSourceEx_Task(ManagedObjectReference _this, long migrationId, int dstId) {
            object[] results = this.Invoke("InitiateSourceEx_Task", new object[] {
                        _this,
                        migrationId,
                        dstId});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitiateSourceEx_Task(ManagedObjectReference _this, long migrationId, int dstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitiateSourceEx_Task", new object[] {
                        _this,
                        migrationId,
                        dstId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndInitiateSourceEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateSourceEx_TaskAsync(ManagedObjectReference _this, long migrationId, int dstId) {
            this.InitiateSourceEx_TaskAsync(_this, migrationId, dstId, null);
        }
        
        /// <remarks/>
        public void InitiateSourceEx_TaskAsync(ManagedObjectReference _this, long migrationId, int dstId, object userState) {
            if ((this.InitiateSourceEx_TaskOperationCompleted == null)) {
                this.InitiateSourceEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateSourceEx_TaskOperationCompleted);
            }
            this.InvokeAsync("InitiateSourceEx_Task", new object[] {
                        _this,
                        migrationId,
                        dstId}, this.InitiateSourceEx_TaskOperationCompleted, userState);
        }
        
        private void OnInitiateSourceEx_TaskOperationCompleted(object arg) {
            if ((this.ahq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ahq(this, new InitiateSourceEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CompleteSource(ManagedObjectReference _this, long migrationId) {
            // There is no return value, but Invoke still waits for the reply and throws on a
            // fault. The empty result array is ignored.
            this.Invoke("CompleteSource", new object[] {
                        _this,
                        migrationId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCompleteSource(ManagedObjectReference _this, long migrationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompleteSource", new object[] {
                        _this,
                        migrationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCompleteSource(System.IAsyncResult asyncResult) {
            // Nothing is returned. This call is still the only point where a failure of the
            // asynchronous request is raised, and it blocks until the request completes.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CompleteSourceAsync(ManagedObjectReference _this, long migrationId) {
            this.CompleteSourceAsync(_this, migrationId, null);
        }
        
        /// <remarks/>
        public void CompleteSourceAsync(ManagedObjectReference _this, long migrationId, object userState) {
            if ((this.CompleteSourceOperationCompleted == null)) {
                this.CompleteSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteSourceOperationCompleted);
            }
            this.InvokeAsync("CompleteSource", new object[] {
                        _this,
                        migrationId}, this.CompleteSourceOperationCompleted, userState);
        }
        
        private void OnCompleteSourceOperationCompleted(object arg) {
            if ((this.completeSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report through plain AsyncCompletedEventArgs, so Results is not
                // forwarded and subscribers see only Error, Cancelled and UserState.
                this.completeSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CompleteDestination(ManagedObjectReference _this, long migrationId) {
            // As with CompleteSource, the call returns nothing but throws on a fault reply.
            this.Invoke("CompleteDestination", new object[] {
                        _this,
                        migrationId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCompleteDestination(ManagedObjectReference _this, long migrationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompleteDestination", new object[] {
                        _this,
                        migrationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCompleteDestination(System.IAsyncResult asyncResult) {
            // Must be called to observe faults from the asynchronous request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CompleteDestinationAsync(ManagedObjectReference _this, long migrationId) {
            this.CompleteDestinationAsync(_this, migrationId, null);
        }
        
        /// <remarks/>
        public void CompleteDestinationAsync(ManagedObjectReference _this, long migrationId, object userState) {
            if ((this.CompleteDestinationOperationCompleted == null)) {
                this.CompleteDestinationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteDestinationOperationCompleted);
            }
            this.InvokeAsync("CompleteDestination", new object[] {
                        _this,
                        migrationId}, this.CompleteDestinationOperationCompleted, userState);
        }
        
        private void OnCompleteDestinationOperationCompleted(object arg) {
            if ((this.completeDestinationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler, because there is no
                // result to pass on.
                this.completeDestinationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpgradeDestination_Task(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("reparentSpec")] HostVMotionManagerReparentSpec[] reparentSpec) {
            // Because of the XmlElement attribute, each array item goes out as its own
            // reparentSpec element with no wrapping element. A null array and an empty array both
            // send no reparentSpec elements, so they look the same on the wire.
            object[] results = this.Invoke("UpgradeDestination_Task", new object[] {
                        _this,
                        vm,
                        reparentSpec});
            // The reference in returnval is all the reply carries. The spec array is not echoed
            // back.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpgradeDestination_Task(ManagedObjectReference _this, ManagedObjectReference vm, HostVMotionManagerReparentSpec[] reparentSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeDestination_Task", new object[] {
                        _this,
                        vm,
                        reparentSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUpgradeDestination_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A fault during the asynchronous call is rethrown here rather than in the Begin
            // method.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UpgradeDestination_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, HostVMotionManagerReparentSpec[] reparentSpec) {
            this.UpgradeDestination_TaskAsync(_this, vm, reparentSpec, null);
        }
        
        /// <remarks/>
        public void UpgradeDestination_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, HostVMotionManagerReparentSpec[] reparentSpec, object userState) {
            if ((this.UpgradeDestination_TaskOperationCompleted == null)) {
                this.UpgradeDestination_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeDestination_TaskOperationCompleted);
            }
            this.InvokeAsync("UpgradeDestination_Task", new object[] {
                        _this,
                        vm,
                        reparentSpec}, this.UpgradeDestination_TaskOperationCompleted, userState);
        }
        
        private void OnUpgradeDestination_TaskOperationCompleted(object arg) {
            if ((this.aht != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, so the handler gets the returned reference and any
                // error together.
                this.aht(this, new UpgradeDestination_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMemMirrorFlag(ManagedObjectReference _this, bool enable) {
            // enable is serialized as an XML boolean, true or false.
            this.Invoke("UpdateMemMirrorFlag", new object[] {
                        _this,
                        enable});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMemMirrorFlag(ManagedObjectReference _this, bool enable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMemMirrorFlag", new object[] {
                        _this,
                        enable}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateMemMirrorFlag(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateMemMirrorFlagAsync(ManagedObjectReference _this, bool enable) {
            this.UpdateMemMirrorFlagAsync(_this, enable, null);
        }
        
        /// <remarks/>
        public void UpdateMemMirrorFlagAsync(ManagedObjectReference _this, bool enable, object userState) {
            if ((this.UpdateMemMirrorFlagOperationCompleted == null)) {
                this.UpdateMemMirrorFlagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMemMirrorFlagOperationCompleted);
            }
            this.InvokeAsync("UpdateMemMirrorFlag", new object[] {
                        _this,
                        enable}, this.UpdateMemMirrorFlagOperationCompleted, userState);
        }
        
        private void OnUpdateMemMirrorFlagOperationCompleted(object arg) {
            if ((this.updateMemMirrorFlagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded. A handler learns of failure only through Error.
                this.updateMemMirrorFlagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpConfig(ManagedObjectReference _this, HostIpConfig ipConfig) {
            // ipConfig goes out as a single element named after the parameter. Renaming the
            // parameter renames the element.
            this.Invoke("UpdateIpConfig", new object[] {
                        _this,
                        ipConfig});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateIpConfig(ManagedObjectReference _this, HostIpConfig ipConfig, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpConfig", new object[] {
                        _this,
                        ipConfig}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateIpConfig(System.IAsyncResult asyncResult) {
            // Faults from the asynchronous update are raised here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateIpConfigAsync(ManagedObjectReference _this, HostIpConfig ipConfig) {
            this.UpdateIpConfigAsync(_this, ipConfig, null);
        }
        
        /// <remarks/>
        public void UpdateIpConfigAsync(ManagedObjectReference _this, HostIpConfig ipConfig, object userState) {
            if ((this.UpdateIpConfigOperationCompleted == null)) {
                this.UpdateIpConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateIpConfig", new object[] {
                        _this,
                        ipConfig}, this.UpdateIpConfigOperationCompleted, userState);
        }
        
        private void OnUpdateIpConfigOperationCompleted(object arg) {
            if ((this.updateIpConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateIpConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SelectVnic(ManagedObjectReference _this, string device) {
            // A null device leaves the device element out of the request instead of sending an
            // empty element.
            this.Invoke("SelectVnic", new object[] {
                        _this,
                        device});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectVnic(ManagedObjectReference _this, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectVnic", new object[] {
                        _this,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSelectVnic(System.IAsyncResult asyncResult) {
            // This void End method exists only to complete the request and rethrow its failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SelectVnicAsync(ManagedObjectReference _this, string device) {
            this.SelectVnicAsync(_this, device, null);
        }
        
        /// <remarks/>
        public void SelectVnicAsync(ManagedObjectReference _this, string device, object userState) {
            if ((this.SelectVnicOperationCompleted == null)) {
                this.SelectVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectVnicOperationCompleted);
            }
            this.InvokeAsync("SelectVnic", new object[] {
                        _this,
                        device}, this.SelectVnicOperationCompleted, userState);
        }
        
        private void OnSelectVnicOperationCompleted(object arg) {
            if ((this.selectVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeselectVnic(ManagedObjectReference _this) {
            // This operation takes only the managed object reference, so the request body carries
            // no device element.
            this.Invoke("DeselectVnic", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeselectVnic(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeselectVnic", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeselectVnic(System.IAsyncResult asyncResult) {
            // Faults from the asynchronous request are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeselectVnicAsync(ManagedObjectReference _this) {
            this.DeselectVnicAsync(_this, null);
        }
        
        /// <remarks/>
        public void DeselectVnicAsync(ManagedObjectReference _this, object userState) {
            if ((this.DeselectVnicOperationCompleted == null)) {
                this.DeselectVnicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeselectVnicOperationCompleted);
            }
            this.InvokeAsync("DeselectVnic", new object[] {
                        _this}, this.DeselectVnicOperationCompleted, userState);
        }
        
        private void OnDeselectVnicOperationCompleted(object arg) {
            if ((this.deselectVnicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deselectVnicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualNicManagerNetConfig QueryNetConfig(ManagedObjectReference _this, string nicType) {
            // nicType is passed through without any check on this side. A fault reply surfaces as
            // an exception from Invoke.
            object[] results = this.Invoke("QueryNetConfig", new object[] {
                        _this,
                        nicType});
            // The net config arrives as the first entry of results, read from the returnval
            // element.
            return ((VirtualNicManagerNetConfig)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryNetConfig(ManagedObjectReference _this, string nicType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryNetConfig", new object[] {
                        _this,
                        nicType}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualNicManagerNetConfig EndQueryNetConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A fault during the asynchronous query is rethrown before this cast.
            return ((VirtualNicManagerNetConfig)(results[0]));
        }
        
        /// <remarks/>
        public void QueryNetConfigAsync(ManagedObjectReference _this, string nicType) {
            this.QueryNetConfigAsync(_this, nicType, null);
        }
        
        /// <remarks/>
        public void QueryNetConfigAsync(ManagedObjectReference _this, string nicType, object userState) {
            if ((this.QueryNetConfigOperationCompleted == null)) {
                this.QueryNetConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryNetConfigOperationCompleted);
            }
            this.InvokeAsync("QueryNetConfig", new object[] {
                        _this,
                        nicType}, this.QueryNetConfigOperationCompleted, userState);
        }
        
        private void OnQueryNetConfigOperationCompleted(object arg) {
            if ((this.queryNetConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so the handler can read the queried config.
                this.queryNetConfigCompleted(this, new QueryNetConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SelectVnicForNicType(ManagedObjectReference _this, string nicType, string device) {
            // nicType comes before device, and both are strings. Swapping them still compiles but
            // sends each value in the other's element.
            this.Invoke("SelectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectVnicForNicType(ManagedObjectReference _this, string nicType, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SelectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSelectVnicForNicType(System.IAsyncResult asyncResult) {
            // Faults from the asynchronous select are raised here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SelectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device) {
            this.SelectVnicForNicTypeAsync(_this, nicType, device, null);
        }
        
        /// <remarks/>
        public void SelectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device, object userState) {
            if ((this.SelectVnicForNicTypeOperationCompleted == null)) {
                this.SelectVnicForNicTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectVnicForNicTypeOperationCompleted);
            }
            this.InvokeAsync("SelectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, this.SelectVnicForNicTypeOperationCompleted, userState);
        }
        
        private void OnSelectVnicForNicTypeOperationCompleted(object arg) {
            if ((this.selectVnicForNicTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectVnicForNicTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeselectVnicForNicType(ManagedObjectReference _this, string nicType, string device) {
            // Same order rule as the select call: nicType first, then device. Swapped string
            // arguments are not caught here.
            this.Invoke("DeselectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeselectVnicForNicType(ManagedObjectReference _this, string nicType, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeselectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeselectVnicForNicType(System.IAsyncResult asyncResult) {
            // Faults from the asynchronous deselect are raised here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeselectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device) {
            this.DeselectVnicForNicTypeAsync(_this, nicType, device, null);
        }
        
        /// <remarks/>
        public void DeselectVnicForNicTypeAsync(ManagedObjectReference _this, string nicType, string device, object userState) {
            if ((this.DeselectVnicForNicTypeOperationCompleted == null)) {
                this.DeselectVnicForNicTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeselectVnicForNicTypeOperationCompleted);
            }
            this.InvokeAsync("DeselectVnicForNicType", new object[] {
                        _this,
                        nicType,
                        device}, this.DeselectVnicForNicTypeOperationCompleted, userState);
        }
        
        private void OnDeselectVnicForNicTypeOperationCompleted(object arg) {
            if ((this.deselectVnicForNicTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because this operation
                // returns nothing.
                this.deselectVnicForNicTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAccess(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("spec")] HostVmciAccessManagerAccessSpec[] spec) {
            // Each spec item is written as a separate spec element with no wrapper. Null and empty
            // arrays both produce no spec elements.
            this.Invoke("UpdateAccess", new object[] {
                        _this,
                        spec});
        }
    }
}
