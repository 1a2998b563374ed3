namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public byte[] EndDownloadVMXConfig(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes. It rethrows any SOAP fault or transport
            // error, so failures from the matching Begin call surface here rather than in the
            // Begin call itself.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the content of the returnval element.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// This overload passes a null userState, so the completion event reports UserState as
        /// null. Several calls made through this overload while others are in flight cannot be told
        /// apart by it.
        /// </summary>
        public void DownloadVMXConfigAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.DownloadVMXConfigAsync(_this, vm, null);
        }

        /// <summary>
        /// A non-null userState is held while the call is pending, and CancelAsync(userState) uses
        /// it to find that call. Give each overlapping call on this instance a distinct state.
        /// </summary>
        public void DownloadVMXConfigAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            // The callback delegate is created on first use and stored, so later calls reuse the
            // same instance.
            if ((this.DownloadVMXConfigOperationCompleted == null)) {
                this.DownloadVMXConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadVMXConfigOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context that is current at this point, so under a UI context the completion handler
            // runs on that UI thread.
            this.InvokeAsync("DownloadVMXConfig", new object[] {
                        _this,
                        vm}, this.DownloadVMXConfigOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished InvokeAsync call. If no handler is subscribed, the result and any
        /// error are discarded without notice.
        /// </summary>
        private void OnDownloadVMXConfigOperationCompleted(object arg) {
            if ((this.downloadVMXConfigCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which carries the
                // results, error, cancel flag and user state together.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged. After a failure or
                // cancellation the results are not meaningful, so handlers should check Error and
                // Cancelled before reading the result.
                this.downloadVMXConfigCompleted(this, new DownloadVMXConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every operation here uses the same SOAPAction value. The server therefore tells calls
        /// apart by the wrapper element, which is named after the method and placed in
        /// urn:internalvim25. Under the wrapped, literal style each parameter becomes a child
        /// element named after the parameter, so renaming the method or a parameter changes the
        /// message that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfConsumerOstResult AnnotateOst(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode annotatedOst, [System.Xml.Serialization.XmlElementAttribute("msgBundle")] KeyValue[] msgBundle) {
            // The array is positional. Invoke pairs each entry with this method's parameters in
            // declaration order and writes it under that parameter's element. Reordering the array
            // or the parameter list without the other sends values under the wrong element names.
            // msgBundle carries an XmlElement attribute, so each KeyValue goes out as its own
            // msgBundle element with no wrapping element, and a null or empty array sends none.
            object[] results = this.Invoke("AnnotateOst", new object[] {
                        _this,
                        context,
                        sourceOst,
                        annotatedOst,
                        msgBundle});
            // AnnotateOst has no out parameters, so the result array holds only the return value
            // at index 0.
            return ((OvfConsumerOstResult)(results[0]));
        }
        
        /// <summary>
        /// Unlike AnnotateOstAsync, callback is not routed through the caller's synchronization
        /// context. asyncState comes back as IAsyncResult.AsyncState, and the result is only
        /// available from EndAnnotateOst.
        /// </summary>
        public System.IAsyncResult BeginAnnotateOst(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode annotatedOst, KeyValue[] msgBundle, System.AsyncCallback callback, object asyncState) {
            // Begin methods carry no SOAP attribute of their own. BeginInvoke looks up the
            // serialization settings of the synchronous method whose name is passed here, so the
            // string must match AnnotateOst exactly.
            return this.BeginInvoke("AnnotateOst", new object[] {
                        _this,
                        context,
                        sourceOst,
                        annotatedOst,
                        msgBundle}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by BeginAnnotateOst on this same instance, and end each
        /// call once.
        /// </summary>
        public OvfConsumerOstResult EndAnnotateOst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfConsumerOstResult)(results[0]));
        }
        
        public void AnnotateOstAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode annotatedOst, KeyValue[] msgBundle) {
            this.AnnotateOstAsync(_this, context, sourceOst, annotatedOst, msgBundle, null);
        }
        
        public void AnnotateOstAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode annotatedOst, KeyValue[] msgBundle, object userState) {
            if ((this.AnnotateOstOperationCompleted == null)) {
                this.AnnotateOstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnnotateOstOperationCompleted);
            }
            this.InvokeAsync("AnnotateOst", new object[] {
                        _this,
                        context,
                        sourceOst,
                        annotatedOst,
                        msgBundle}, this.AnnotateOstOperationCompleted, userState);
        }
        
        private void OnAnnotateOstOperationCompleted(object arg) {
            if ((this.annotateOstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.annotateOstCompleted(this, new AnnotateOstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No value is returned. Success is shown only by Invoke returning, and a SOAP fault is
        /// thrown as a SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateInstantiationOst(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode instantiationOst) {
            // The result array is ignored because the operation has no return value.
            this.Invoke("ValidateInstantiationOst", new object[] {
                        _this,
                        context,
                        instantiationOst});
        }
        
        public System.IAsyncResult BeginValidateInstantiationOst(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode instantiationOst, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateInstantiationOst", new object[] {
                        _this,
                        context,
                        instantiationOst}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this even though it returns nothing. It waits for completion and is the only place
        /// a fault from BeginValidateInstantiationOst is thrown.
        /// </summary>
        public void EndValidateInstantiationOst(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ValidateInstantiationOstAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode instantiationOst) {
            this.ValidateInstantiationOstAsync(_this, context, instantiationOst, null);
        }
        
        public void ValidateInstantiationOstAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode instantiationOst, object userState) {
            if ((this.ValidateInstantiationOstOperationCompleted == null)) {
                this.ValidateInstantiationOstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateInstantiationOstOperationCompleted);
            }
            this.InvokeAsync("ValidateInstantiationOst", new object[] {
                        _this,
                        context,
                        instantiationOst}, this.ValidateInstantiationOstOperationCompleted, userState);
        }
        
        private void OnValidateInstantiationOstOperationCompleted(object arg) {
            if ((this.validateInstantiationOstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report through plain AsyncCompletedEventArgs because there is no
                // result to carry. Only error, cancellation and user state are passed on.
                this.validateInstantiationOstCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterEntities(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst) {
            this.Invoke("RegisterEntities", new object[] {
                        _this,
                        context,
                        entityOst});
        }
        
        public System.IAsyncResult BeginRegisterEntities(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterEntities", new object[] {
                        _this,
                        context,
                        entityOst}, callback, asyncState);
        }
        
        public void EndRegisterEntities(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RegisterEntitiesAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst) {
            this.RegisterEntitiesAsync(_this, context, entityOst, null);
        }
        
        public void RegisterEntitiesAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst, object userState) {
            if ((this.RegisterEntitiesOperationCompleted == null)) {
                this.RegisterEntitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterEntitiesOperationCompleted);
            }
            this.InvokeAsync("RegisterEntities", new object[] {
                        _this,
                        context,
                        entityOst}, this.RegisterEntitiesOperationCompleted, userState);
        }
        
        private void OnRegisterEntitiesOperationCompleted(object arg) {
            if ((this.registerEntitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerEntitiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The entity array is written as repeated entity elements with no wrapping element, so a
        /// null or empty array sends no entity elements at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnregisterEntities(ManagedObjectReference _this, OvfConsumerContext context, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
            this.Invoke("UnregisterEntities", new object[] {
                        _this,
                        context,
                        entity});
        }
        
        public System.IAsyncResult BeginUnregisterEntities(ManagedObjectReference _this, OvfConsumerContext context, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnregisterEntities", new object[] {
                        _this,
                        context,
                        entity}, callback, asyncState);
        }
        
        public void EndUnregisterEntities(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UnregisterEntitiesAsync(ManagedObjectReference _this, OvfConsumerContext context, ManagedObjectReference[] entity) {
            this.UnregisterEntitiesAsync(_this, context, entity, null);
        }
        
        public void UnregisterEntitiesAsync(ManagedObjectReference _this, OvfConsumerContext context, ManagedObjectReference[] entity, object userState) {
            if ((this.UnregisterEntitiesOperationCompleted == null)) {
                this.UnregisterEntitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterEntitiesOperationCompleted);
            }
            this.InvokeAsync("UnregisterEntities", new object[] {
                        _this,
                        context,
                        entity}, this.UnregisterEntitiesOperationCompleted, userState);
        }
        
        private void OnUnregisterEntitiesOperationCompleted(object arg) {
            if ((this.unregisterEntitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unregisterEntitiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sourceOst and cloneOst have the same type, so swapping them still compiles. Their
        /// positions in the argument array decide which element each one is sent as.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CloneEntities(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode cloneOst) {
            this.Invoke("CloneEntities", new object[] {
                        _this,
                        context,
                        sourceOst,
                        cloneOst});
        }
        
        public System.IAsyncResult BeginCloneEntities(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode cloneOst, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloneEntities", new object[] {
                        _this,
                        context,
                        sourceOst,
                        cloneOst}, callback, asyncState);
        }
        
        public void EndCloneEntities(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CloneEntitiesAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode cloneOst) {
            this.CloneEntitiesAsync(_this, context, sourceOst, cloneOst, null);
        }
        
        public void CloneEntitiesAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode sourceOst, OvfConsumerOstNode cloneOst, object userState) {
            if ((this.CloneEntitiesOperationCompleted == null)) {
                this.CloneEntitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloneEntitiesOperationCompleted);
            }
            this.InvokeAsync("CloneEntities", new object[] {
                        _this,
                        context,
                        sourceOst,
                        cloneOst}, this.CloneEntitiesOperationCompleted, userState);
        }
        
        private void OnCloneEntitiesOperationCompleted(object arg) {
            if ((this.cloneEntitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cloneEntitiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfConsumerOstResult PopulateEntityOst(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst) {
            object[] results = this.Invoke("PopulateEntityOst", new object[] {
                        _this,
                        context,
                        entityOst});
            return ((OvfConsumerOstResult)(results[0]));
        }
        
        public System.IAsyncResult BeginPopulateEntityOst(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PopulateEntityOst", new object[] {
                        _this,
                        context,
                        entityOst}, callback, asyncState);
        }
        
        public OvfConsumerOstResult EndPopulateEntityOst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfConsumerOstResult)(results[0]));
        }
        
        public void PopulateEntityOstAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst) {
            this.PopulateEntityOstAsync(_this, context, entityOst, null);
        }
        
        public void PopulateEntityOstAsync(ManagedObjectReference _this, OvfConsumerContext context, OvfConsumerOstNode entityOst, object userState) {
            if ((this.PopulateEntityOstOperationCompleted == null)) {
                this.PopulateEntityOstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPopulateEntityOstOperationCompleted);
            }
            this.InvokeAsync("PopulateEntityOst", new object[] {
                        _this,
                        context,
                        entityOst}, this.PopulateEntityOstOperationCompleted, userState);
        }
        
        private void OnPopulateEntityOstOperationCompleted(object arg) {
            if ((this.populateEntityOstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.populateEntityOstCompleted(this, new PopulateEntityOstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string array return is read from repeated returnval elements, one string per
        /// element, with no wrapping element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] RetrievePublicOvfEnvironmentSections(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent) {
            object[] results = this.Invoke("RetrievePublicOvfEnvironmentSections", new object[] {
                        _this,
                        vm,
                        parent});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginRetrievePublicOvfEnvironmentSections(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrievePublicOvfEnvironmentSections", new object[] {
                        _this,
                        vm,
                        parent}, callback, asyncState);
        }
        
        public string[] EndRetrievePublicOvfEnvironmentSections(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void RetrievePublicOvfEnvironmentSectionsAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent) {
            this.RetrievePublicOvfEnvironmentSectionsAsync(_this, vm, parent, null);
        }
        
        public void RetrievePublicOvfEnvironmentSectionsAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent, object userState) {
            if ((this.RetrievePublicOvfEnvironmentSectionsOperationCompleted == null)) {
                this.RetrievePublicOvfEnvironmentSectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrievePublicOvfEnvironmentSectionsOperationCompleted);
            }
            this.InvokeAsync("RetrievePublicOvfEnvironmentSections", new object[] {
                        _this,
                        vm,
                        parent}, this.RetrievePublicOvfEnvironmentSectionsOperationCompleted, userState);
        }
        
        private void OnRetrievePublicOvfEnvironmentSectionsOperationCompleted(object arg) {
            if ((this.retrievePublicOvfEnvironmentSectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrievePublicOvfEnvironmentSectionsCompleted(this, new RetrievePublicOvfEnvironmentSectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vm and parent are both ManagedObjectReference. Swapping them compiles but sends each one
        /// under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] NotifyPowerOn(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent) {
            object[] results = this.Invoke("NotifyPowerOn", new object[] {
                        _this,
                        vm,
                        parent});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginNotifyPowerOn(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NotifyPowerOn", new object[] {
                        _this,
                        vm,
                        parent}, callback, asyncState);
        }
        
        public string[] EndNotifyPowerOn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void NotifyPowerOnAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent) {
            this.NotifyPowerOnAsync(_this, vm, parent, null);
        }
        
        public void NotifyPowerOnAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference parent, object userState) {
            if ((this.NotifyPowerOnOperationCompleted == null)) {
                this.NotifyPowerOnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyPowerOnOperationCompleted);
            }
            this.InvokeAsync("NotifyPowerOn", new object[] {
                        _this,
                        vm,
                        parent}, this.NotifyPowerOnOperationCompleted, userState);
        }
        
        private void OnNotifyPowerOnOperationCompleted(object arg) {
            if ((this.NotifyPowerOnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyPowerOnCompleted(this, new NotifyPowerOnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfValidateHostResult ValidateHost(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp) {
            // ovfDescriptor is sent as the text content of an element. XmlSerializer escapes its
            // markup characters, so the descriptor travels as text, not as nested XML.
            object[] results = this.Invoke("ValidateHost", new object[] {
                        _this,
                        ovfDescriptor,
                        host,
                        vhp});
            return ((OvfValidateHostResult)(results[0]));
        }
        
        public System.IAsyncResult BeginValidateHost(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateHost", new object[] {
                        _this,
                        ovfDescriptor,
                        host,
                        vhp}, callback, asyncState);
        }
        
        public OvfValidateHostResult EndValidateHost(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfValidateHostResult)(results[0]));
        }
        
        public void ValidateHostAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp) {
            this.ValidateHostAsync(_this, ovfDescriptor, host, vhp, null);
        }
        
        public void ValidateHostAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp, object userState) {
            if ((this.ValidateHostOperationCompleted == null)) {
                this.ValidateHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateHostOperationCompleted);
            }
            this.InvokeAsync("ValidateHost", new object[] {
                        _this,
                        ovfDescriptor,
                        host,
                        vhp}, this.ValidateHostOperationCompleted, userState);
        }
        
        private void OnValidateHostOperationCompleted(object arg) {
            if ((this.ValidateHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateHostCompleted(this, new ValidateHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfParseDescriptorResult ParseDescriptor(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp) {
            object[] results = this.Invoke("ParseDescriptor", new object[] {
                        _this,
                        ovfDescriptor,
                        pdp});
            return ((OvfParseDescriptorResult)(results[0]));
        }
        
        public System.IAsyncResult BeginParseDescriptor(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ParseDescriptor", new object[] {
                        _this,
                        ovfDescriptor,
                        pdp}, callback, asyncState);
        }
        
        public OvfParseDescriptorResult EndParseDescriptor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfParseDescriptorResult)(results[0]));
        }
        
        public void ParseDescriptorAsync(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp) {
            this.ParseDescriptorAsync(_this, ovfDescriptor, pdp, null);
        }
        
        public void ParseDescriptorAsync(ManagedObjectReference _this, string ovfDescriptor, OvfParseDescriptorParams pdp, object userState) {
            if ((this.ParseDescriptorOperationCompleted == null)) {
                this.ParseDescriptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParseDescriptorOperationCompleted);
            }
            this.InvokeAsync("ParseDescriptor", new object[] {
                        _this,
                        ovfDescriptor,
                        pdp}, this.ParseDescriptorOperationCompleted, userState);
        }
        
        private void OnParseDescriptorOperationCompleted(object arg) {
            if ((this.ParseDescriptorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParseDescriptorCompleted(this, new ParseDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// resourcePool and datastore share a type, and their order in the argument array decides
        /// which element each one fills.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfCreateImportSpecResult CreateImportSpec(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp) {
            object[] results = this.Invoke("CreateImportSpec", new object[] {
                        _this,
                        ovfDescriptor,
                        resourcePool,
                        datastore,
                        cisp});
            return ((OvfCreateImportSpecResult)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateImportSpec(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateImportSpec", new object[] {
                        _this,
                        ovfDescriptor,
                        resourcePool,
                        datastore,
                        cisp}, callback, asyncState);
        }
        
        public OvfCreateImportSpecResult EndCreateImportSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OvfCreateImportSpecResult)(results[0]));
        }
        
        public void CreateImportSpecAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp) {
            this.CreateImportSpecAsync(_this, ovfDescriptor, resourcePool, datastore, cisp, null);
        }
        
        public void CreateImportSpecAsync(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp, object userState) {
            if ((this.CreateImportSpecOperationCompleted == null)) {
                this.CreateImportSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateImportSpecOperationCompleted);
            }
            this.InvokeAsync("CreateImportSpec", new object[] {
                        _this,
                        ovfDescriptor,
                        resourcePool,
                        datastore,
                        cisp}, this.CreateImportSpecOperationCompleted, userState);
        }
        
        private void OnCreateImportSpecOperationCompleted(object arg) {
            if ((this.CreateImportSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateImportSpecCompleted(this, new CreateImportSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OvfCreateDescriptorResult CreateDescriptor(ManagedObjectReference _this, ManagedObjectReference obj, OvfCreateDescriptorParams cdp) {
            object[] results = this.Invoke("CreateDescriptor", new object[] {
                        _this,
                        obj,
                        cdp});
            return ((OvfCreateDescriptorResult)(results[0]));
        }
    }
}
