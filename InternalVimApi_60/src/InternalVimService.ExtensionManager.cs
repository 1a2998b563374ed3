namespace InternalVimApi_60 {
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Extension FindExtension(ManagedObjectReference _this, string extensionKey) {
            // This string must equal the method's own name. Invoke finds the operation by the .NET
            // method name and reads the SOAP action, the namespaces and the "returnval" mapping
            // from the attributes above. Renaming one without the other compiles but fails at run
            // time. The arguments go in declaration order and must stay aligned with the parameter
            // list.
            object[] results = this.Invoke("FindExtension", new object[] {
                        _this,
                        extensionKey});
            // In wrapped style the response holds one element, so the return value is in slot 0. A
            // response without a returnval element deserializes to null, so callers must handle a
            // null Extension. A SOAP fault never reaches this line because Invoke throws it as a
            // SoapException.
            return ((Extension)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindExtension(ManagedObjectReference _this, string extensionKey, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the metadata of the synchronous FindExtension, found by the same
            // name. That is why only the synchronous method carries the SOAP attributes, and
            // removing or renaming it breaks this form too.
            return this.BeginInvoke("FindExtension", new object[] {
                        _this,
                        extensionKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public Extension EndFindExtension(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes and rethrows any fault or transport error
            // here, not at Begin. Pass it only the IAsyncResult returned by BeginFindExtension.
            object[] results = this.EndInvoke(asyncResult);
            return ((Extension)(results[0]));
        }
        
        /// <remarks/>
        public void FindExtensionAsync(ManagedObjectReference _this, string extensionKey) {
            // A null userState leaves the completed event and CancelAsync with no token for
            // matching this particular call.
            this.FindExtensionAsync(_this, extensionKey, null);
        }
        
        /// <remarks/>
        public void FindExtensionAsync(ManagedObjectReference _this, string extensionKey, object userState) {
            // The delegate is created on first use and kept on the proxy. Every later
            // FindExtensionAsync call reuses it, so all completions go through
            // OnFindExtensionOperationCompleted.
            if ((this.FindExtensionOperationCompleted == null)) {
                this.FindExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindExtensionOperationCompleted);
            }
            // The completion is posted through the SynchronizationContext that is current when
            // this runs, so a call started on a UI thread raises its event on that thread. A
            // non-null userState must differ from that of every call still pending on this proxy,
            // or InvokeAsync throws ArgumentException.
            this.InvokeAsync("FindExtension", new object[] {
                        _this,
                        extensionKey}, this.FindExtensionOperationCompleted, userState);
        }
        
        private void OnFindExtensionOperationCompleted(object arg) {
            // With no handler attached, the result and any error of the call are dropped without
            // notice.
            if ((this.findExtensionCompleted != null)) {
                // arg is the InvokeCompletedEventArgs produced by InvokeAsync. Its Results array
                // has the same shape Invoke returns, with the Extension in slot 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on, so handlers see faults and
                // cancellation as data here and not as thrown exceptions.
                this.findExtensionCompleted(this, new FindExtensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterExtension(ManagedObjectReference _this, Extension extension) {
            // Invoke still returns an array here, but it is ignored because the operation has no
            // return value. Success means only that no exception was thrown.
            this.Invoke("RegisterExtension", new object[] {
                        _this,
                        extension});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterExtension(ManagedObjectReference _this, Extension extension, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterExtension", new object[] {
                        _this,
                        extension}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterExtension(System.IAsyncResult asyncResult) {
            // Even with no return value, EndInvoke must be called to surface any fault from the
            // call started by BeginRegisterExtension.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterExtensionAsync(ManagedObjectReference _this, Extension extension) {
            this.RegisterExtensionAsync(_this, extension, null);
        }
        
        /// <remarks/>
        public void RegisterExtensionAsync(ManagedObjectReference _this, Extension extension, object userState) {
            if ((this.RegisterExtensionOperationCompleted == null)) {
                this.RegisterExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterExtensionOperationCompleted);
            }
            this.InvokeAsync("RegisterExtension", new object[] {
                        _this,
                        extension}, this.RegisterExtensionOperationCompleted, userState);
        }
        
        private void OnRegisterExtensionOperationCompleted(object arg) {
            if ((this.registerExtensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs carries no
                // Results. Handlers learn of success only from Error being null and Cancelled
                // being false.
                this.registerExtensionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateExtension(ManagedObjectReference _this, Extension extension) {
            this.Invoke("UpdateExtension", new object[] {
                        _this,
                        extension});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateExtension(ManagedObjectReference _this, Extension extension, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateExtension", new object[] {
                        _this,
                        extension}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateExtension(System.IAsyncResult asyncResult) {
            // Faults from BeginUpdateExtension appear only when this is called, so skipping it
            // hides them.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateExtensionAsync(ManagedObjectReference _this, Extension extension) {
            this.UpdateExtensionAsync(_this, extension, null);
        }
        
        /// <remarks/>
        public void UpdateExtensionAsync(ManagedObjectReference _this, Extension extension, object userState) {
            if ((this.UpdateExtensionOperationCompleted == null)) {
                // Created once and reused, as with the other operations. Each operation has its
                // own delegate and handler, so completions of different operations never cross.
                this.UpdateExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateExtensionOperationCompleted);
            }
            this.InvokeAsync("UpdateExtension", new object[] {
                        _this,
                        extension}, this.UpdateExtensionOperationCompleted, userState);
        }
        
        private void OnUpdateExtensionOperationCompleted(object arg) {
            if ((this.updateExtensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateExtensionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string GetPublicKey(ManagedObjectReference _this) {
            // The request carries only _this, so the object array has a single slot.
            object[] results = this.Invoke("GetPublicKey", new object[] {
                        _this});
            // A missing returnval yields a null string, which is distinct from an empty one.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPublicKey(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPublicKey", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetPublicKey(System.IAsyncResult asyncResult) {
            // Errors are rethrown here before the cast, so the cast only runs on a successful
            // response.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPublicKeyAsync(ManagedObjectReference _this) {
            this.GetPublicKeyAsync(_this, null);
        }
        
        /// <remarks/>
        public void GetPublicKeyAsync(ManagedObjectReference _this, object userState) {
            if ((this.GetPublicKeyOperationCompleted == null)) {
                this.GetPublicKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicKeyOperationCompleted);
            }
            this.InvokeAsync("GetPublicKey", new object[] {
                        _this}, this.GetPublicKeyOperationCompleted, userState);
        }
        
        private void OnGetPublicKeyOperationCompleted(object arg) {
            if ((this.getPublicKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive Results, so the string stays in slot 0 for the
                // handler.
                this.getPublicKeyCompleted(this, new GetPublicKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetPublicKey(ManagedObjectReference _this, string extensionKey, string publicKey) {
            // extensionKey and publicKey are both strings, so swapping them compiles and sends the
            // wrong values. The array order must follow the parameter list exactly.
            this.Invoke("SetPublicKey", new object[] {
                        _this,
                        extensionKey,
                        publicKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPublicKey(ManagedObjectReference _this, string extensionKey, string publicKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPublicKey", new object[] {
                        _this,
                        extensionKey,
                        publicKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetPublicKey(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetPublicKeyAsync(ManagedObjectReference _this, string extensionKey, string publicKey) {
            this.SetPublicKeyAsync(_this, extensionKey, publicKey, null);
        }
        
        /// <remarks/>
        public void SetPublicKeyAsync(ManagedObjectReference _this, string extensionKey, string publicKey, object userState) {
            if ((this.SetPublicKeyOperationCompleted == null)) {
                this.SetPublicKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPublicKeyOperationCompleted);
            }
            this.InvokeAsync("SetPublicKey", new object[] {
                        _this,
                        extensionKey,
                        publicKey}, this.SetPublicKeyOperationCompleted, userState);
        }
        
        private void OnSetPublicKeyOperationCompleted(object arg) {
            if ((this.setPublicKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPublicKeyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetExtensionCertificate(ManagedObjectReference _this, string extensionKey, string certificatePem) {
            // extensionKey and certificatePem are both strings, so a swapped order compiles and
            // sends each value under the wrong element.
            this.Invoke("SetExtensionCertificate", new object[] {
                        _this,
                        extensionKey,
                        certificatePem});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetExtensionCertificate(ManagedObjectReference _this, string extensionKey, string certificatePem, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetExtensionCertificate", new object[] {
                        _this,
                        extensionKey,
                        certificatePem}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetExtensionCertificate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetExtensionCertificateAsync(ManagedObjectReference _this, string extensionKey, string certificatePem) {
            this.SetExtensionCertificateAsync(_this, extensionKey, certificatePem, null);
        }
        
        /// <remarks/>
        public void SetExtensionCertificateAsync(ManagedObjectReference _this, string extensionKey, string certificatePem, object userState) {
            if ((this.SetExtensionCertificateOperationCompleted == null)) {
                this.SetExtensionCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExtensionCertificateOperationCompleted);
            }
            this.InvokeAsync("SetExtensionCertificate", new object[] {
                        _this,
                        extensionKey,
                        certificatePem}, this.SetExtensionCertificateOperationCompleted, userState);
        }
        
        private void OnSetExtensionCertificateOperationCompleted(object arg) {
            if ((this.setExtensionCertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setExtensionCertificateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateExtensionData(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("data")] KeyValue[] data) {
            // XmlElement("data") writes the array as repeated data elements with no wrapper. A
            // null array and an empty one therefore both send zero elements, and the server cannot
            // tell them apart.
            this.Invoke("UpdateExtensionData", new object[] {
                        _this,
                        data});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateExtensionData(ManagedObjectReference _this, KeyValue[] data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateExtensionData", new object[] {
                        _this,
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateExtensionData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateExtensionDataAsync(ManagedObjectReference _this, KeyValue[] data) {
            this.UpdateExtensionDataAsync(_this, data, null);
        }
        
        /// <remarks/>
        public void UpdateExtensionDataAsync(ManagedObjectReference _this, KeyValue[] data, object userState) {
            if ((this.UpdateExtensionDataOperationCompleted == null)) {
                this.UpdateExtensionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateExtensionDataOperationCompleted);
            }
            this.InvokeAsync("UpdateExtensionData", new object[] {
                        _this,
                        data}, this.UpdateExtensionDataOperationCompleted, userState);
        }
        
        private void OnUpdateExtensionDataOperationCompleted(object arg) {
            if ((this.updateExtensionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateExtensionDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public KeyValue[] QueryExtensionData(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("keys")] string[] keys) {
            // keys is written as repeated keys elements with no wrapper, so null and an empty
            // array produce the same request.
            object[] results = this.Invoke("QueryExtensionData", new object[] {
                        _this,
                        keys});
            // If the response contains no returnval elements, the deserialized array is null and
            // not empty. Check for null before iterating.
            return ((KeyValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryExtensionData(ManagedObjectReference _this, string[] keys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExtensionData", new object[] {
                        _this,
                        keys}, callback, asyncState);
        }
        
        /// <remarks/>
        public KeyValue[] EndQueryExtensionData(System.IAsyncResult asyncResult) {
            // The cast succeeds for a null slot too, so a missing returnval reaches the caller as
            // null.
            object[] results = this.EndInvoke(asyncResult);
            return ((KeyValue[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryExtensionDataAsync(ManagedObjectReference _this, string[] keys) {
            this.QueryExtensionDataAsync(_this, keys, null);
        }
        
        /// <remarks/>
        public void QueryExtensionDataAsync(ManagedObjectReference _this, string[] keys, object userState) {
            if ((this.QueryExtensionDataOperationCompleted == null)) {
                this.QueryExtensionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExtensionDataOperationCompleted);
            }
            this.InvokeAsync("QueryExtensionData", new object[] {
                        _this,
                        keys}, this.QueryExtensionDataOperationCompleted, userState);
        }
        
        private void OnQueryExtensionDataOperationCompleted(object arg) {
            if ((this.queryExtensionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryExtensionDataCompleted(this, new QueryExtensionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] QueryExtensionDataKeys(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryExtensionDataKeys", new object[] {
                        _this});
            // No returnval elements deserialize to null, so an object with no keys gives null and
            // not an empty array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryExtensionDataKeys(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExtensionDataKeys", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndQueryExtensionDataKeys(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryExtensionDataKeysAsync(ManagedObjectReference _this) {
            this.QueryExtensionDataKeysAsync(_this, null);
        }
        
        /// <remarks/>
        public void QueryExtensionDataKeysAsync(ManagedObjectReference _this, object userState) {
            if ((this.QueryExtensionDataKeysOperationCompleted == null)) {
                this.QueryExtensionDataKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExtensionDataKeysOperationCompleted);
            }
            this.InvokeAsync("QueryExtensionDataKeys", new object[] {
                        _this}, this.QueryExtensionDataKeysOperationCompleted, userState);
        }
        
        private void OnQueryExtensionDataKeysOperationCompleted(object arg) {
            if ((this.queryExtensionDataKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryExtensionDataKeysCompleted(this, new QueryExtensionDataKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearExtensionData(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("keys")] string[] keys) {
            // As with the other keys arrays, null and empty both send no keys elements, so the
            // server receives the same request for either.
            this.Invoke("ClearExtensionData", new object[] {
                        _this,
                        keys});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearExtensionData(ManagedObjectReference _this, string[] keys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearExtensionData", new object[] {
                        _this,
                        keys}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClearExtensionData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearExtensionDataAsync(ManagedObjectReference _this, string[] keys) {
            this.ClearExtensionDataAsync(_this, keys, null);
        }
        
        /// <remarks/>
        public void ClearExtensionDataAsync(ManagedObjectReference _this, string[] keys, object userState) {
            if ((this.ClearExtensionDataOperationCompleted == null)) {
                this.ClearExtensionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearExtensionDataOperationCompleted);
            }
            this.InvokeAsync("ClearExtensionData", new object[] {
                        _this,
                        keys}, this.ClearExtensionDataOperationCompleted, userState);
        }
        
        private void OnClearExtensionDataOperationCompleted(object arg) {
            if ((this.clearExtensionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearExtensionDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ExtensionManagerExtensionDataUsage[] QueryExtensionDataUsage(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("extensionKeys")] string[] extensionKeys) {
            // extensionKeys is written as repeated elements with no wrapper, so a null array and
            // an empty one send an identical request.
            object[] results = this.Invoke("QueryExtensionDataUsage", new object[] {
                        _this,
                        extensionKeys});
            // The usage array is null when the response has no returnval elements.
            return ((ExtensionManagerExtensionDataUsage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryExtensionDataUsage(ManagedObjectReference _this, string[] extensionKeys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExtensionDataUsage", new object[] {
                        _this,
                        extensionKeys}, callback, asyncState);
        }
        
        /// <remarks/>
        public ExtensionManagerExtensionDataUsage[] EndQueryExtensionDataUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExtensionManagerExtensionDataUsage[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryExtensionDataUsageAsync(ManagedObjectReference _this, string[] extensionKeys) {
            this.QueryExtensionDataUsageAsync(_this, extensionKeys, null);
        }
        
        /// <remarks/>
        public void QueryExtensionDataUsageAsync(ManagedObjectReference _this, string[] extensionKeys, object userState) {
            if ((this.QueryExtensionDataUsageOperationCompleted == null)) {
                this.QueryExtensionDataUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExtensionDataUsageOperationCompleted);
            }
            this.InvokeAsync("QueryExtensionDataUsage", new object[] {
                        _this,
                        extensionKeys}, this.QueryExtensionDataUsageOperationCompleted, userState);
        }
        
        private void OnQueryExtensionDataUsageOperationCompleted(object arg) {
            if ((this.queryExtensionDataUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryExtensionDataUsageCompleted(this, new QueryExtensionDataUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference[] QueryManagedBy(ManagedObjectReference _this, string extensionKey) {
            object[] results = this.Invoke("QueryManagedBy", new object[] {
                        _this,
                        extensionKey});
            // A response with no references deserializes to null and not to a zero-length array.
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryManagedBy(ManagedObjectReference _this, string extensionKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryManagedBy", new object[] {
                        _this,
                        extensionKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference[] EndQueryManagedBy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryManagedByAsync(ManagedObjectReference _this, string extensionKey) {
            this.QueryManagedByAsync(_this, extensionKey, null);
        }
        
        /// <remarks/>
        public void QueryManagedByAsync(ManagedObjectReference _this, string extensionKey, object userState) {
            if ((this.QueryManagedByOperationCompleted == null)) {
                this.QueryManagedByOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryManagedByOperationCompleted);
            }
            this.InvokeAsync("QueryManagedBy", new object[] {
                        _this,
                        extensionKey}, this.QueryManagedByOperationCompleted, userState);
        }
        
        private void OnQueryManagedByOperationCompleted(object arg) {
            if ((this.queryManagedByCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryManagedByCompleted(this, new QueryManagedByCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ExtensionManagerIpAllocationUsage[] QueryExtensionIpAllocationUsage(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("extensionKeys")] string[] extensionKeys) {
            object[] results = this.Invoke("QueryExtensionIpAllocationUsage", new object[] {
                        _this,
                        extensionKeys});
            // The array is null when the response carries no returnval elements.
            return ((ExtensionManagerIpAllocationUsage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryExtensionIpAllocationUsage(ManagedObjectReference _this, string[] extensionKeys, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryExtensionIpAllocationUsage", new object[] {
                        _this,
                        extensionKeys}, callback, asyncState);
        }
        
        /// <remarks/>
        public ExtensionManagerIpAllocationUsage[] EndQueryExtensionIpAllocationUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExtensionManagerIpAllocationUsage[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryExtensionIpAllocationUsageAsync(ManagedObjectReference _this, string[] extensionKeys) {
            this.QueryExtensionIpAllocationUsageAsync(_this, extensionKeys, null);
        }
        
        /// <remarks/>
        public void QueryExtensionIpAllocationUsageAsync(ManagedObjectReference _this, string[] extensionKeys, object userState) {
            if ((this.QueryExtensionIpAllocationUsageOperationCompleted == null)) {
                this.QueryExtensionIpAllocationUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryExtensionIpAllocationUsageOperationCompleted);
            }
            this.InvokeAsync("QueryExtensionIpAllocationUsage", new object[] {
                        _this,
                        extensionKeys}, this.QueryExtensionIpAllocationUsageOperationCompleted, userState);
        }
        
        private void OnQueryExtensionIpAllocationUsageOperationCompleted(object arg) {
            if ((this.queryExtensionIpAllocationUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryExtensionIpAllocationUsageCompleted(this, new QueryExtensionIpAllocationUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference Move_Task(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType) {
            // bool force is boxed and always sent. A null datacenter reference or null path or
            // fileType string is left out of the request and is not sent as an empty element.
            object[] results = this.Invoke("Move_Task", new object[] {
                        _this,
                        sourceDatacenter,
                        sourcePath,
                        destinationDatacenter,
                        destinationPath,
                        force,
                        fileType});
            // Only a ManagedObjectReference comes back. The call reports nothing further about the
            // move itself beyond a fault thrown by Invoke.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMove_Task(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType, System.AsyncCallback callback, object asyncState) {
            // Seven arguments in declaration order, matching the synchronous Move_Task. Both
            // datacenter references are of the same type and several strings sit side by side, so
            // a reordering still compiles.
            return this.BeginInvoke("Move_Task", new object[] {
                        _this,
                        sourceDatacenter,
                        sourcePath,
                        destinationDatacenter,
                        destinationPath,
                        force,
                        fileType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMove_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void Move_TaskAsync(ManagedObjectReference _this, ManagedObjectReference sourceDatacenter, string sourcePath, ManagedObjectReference destinationDatacenter, string destinationPath, bool force, string fileType) {
            // This forwards a null userState to the overload that takes one, with the same
            // consequences for matching and cancellation as the other parameterless forms.
            this.Move_TaskAsync(_this, sourceDatacenter, sourcePath, destinationDatacenter, destinationPath, force, fileType, null);
        }
    }
}
