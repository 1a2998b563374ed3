using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace InternalVimApi_60 {
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void UpdatePhysicalNicLinkSpeedAsync(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed, object userState) {
            // The completion callback is built on first use and then reused by every later call of
            // this operation on the same instance. It holds no per-call state, because each call's
            // userState travels separately.
            if ((this.UpdatePhysicalNicLinkSpeedOperationCompleted == null)) {
                this.UpdatePhysicalNicLinkSpeedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePhysicalNicLinkSpeedOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted later through the
            // synchronization context captured when the call started, so under a UI context the
            // event is raised on that thread. userState identifies the outstanding call. Starting
            // a second call with the same userState before the first completes throws
            // InvalidOperationException.
            this.InvokeAsync("UpdatePhysicalNicLinkSpeed", new object[] {
                        _this,
                        device,
                        linkSpeed}, this.UpdatePhysicalNicLinkSpeedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes. If no handler is attached, the outcome is dropped without
        /// being raised, including any fault. Only Error, Cancelled and UserState are forwarded
        /// because this operation has no return value.
        /// </summary>
        private void OnUpdatePhysicalNicLinkSpeedOperationCompleted(object arg) {
            if ((this.UpdatePhysicalNicLinkSpeedCompletedEvent != null)) {
                // The cast holds because InvokeAsync always hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePhysicalNicLinkSpeedCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public PhysicalNicHintInfo[] QueryNetworkHint(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("device")] string[] device) {
            // Every operation here shares the SOAPAction value urn:internalvim25/6.0, so the
            // server tells them apart only by the wrapper element. In wrapped literal style that
            // element takes the C# method name, and its children take the parameter names.
            // Renaming the method or a parameter therefore changes the request on the wire.
            // Because device carries XmlElement, the array is written as repeated device elements
            // with no enclosing element: {"d1", "d2"} becomes two device elements, and a null or
            // empty array sends none.
            object[] results = this.Invoke("QueryNetworkHint", new object[] {
                        _this,
                        device});
            // results holds the response's out values in order. This operation has only the return
            // value, so index 0 is returnval. If nothing was deserialized there, the cast yields
            // null rather than an empty array.
            return ((PhysicalNicHintInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryNetworkHint(ManagedObjectReference _this, string[] device, System.AsyncCallback callback, object asyncState) {
            // Finish with EndQueryNetworkHint on the returned IAsyncResult. That is where the
            // result is read and where a SOAP fault from the server is thrown.
            return this.BeginInvoke("QueryNetworkHint", new object[] {
                        _this,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public PhysicalNicHintInfo[] EndQueryNetworkHint(System.IAsyncResult asyncResult) {
            // asyncResult must come from BeginQueryNetworkHint, because the cast below assumes
            // that operation's result layout.
            object[] results = this.EndInvoke(asyncResult);
            return ((PhysicalNicHintInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryNetworkHintAsync(ManagedObjectReference _this, string[] device) {
            // This overload passes null as userState, and null also counts as a key for the
            // outstanding call. A second call through this overload before the first completes is
            // therefore rejected with InvalidOperationException.
            this.QueryNetworkHintAsync(_this, device, null);
        }
        
        /// <remarks/>
        public void QueryNetworkHintAsync(ManagedObjectReference _this, string[] device, object userState) {
            if ((this.QueryNetworkHintOperationCompleted == null)) {
                this.QueryNetworkHintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryNetworkHintOperationCompleted);
            }
            this.InvokeAsync("QueryNetworkHint", new object[] {
                        _this,
                        device}, this.QueryNetworkHintOperationCompleted, userState);
        }
        
        private void OnQueryNetworkHintOperationCompleted(object arg) {
            if ((this.QueryNetworkHintCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to the typed args so the return value reaches the handler,
                // unlike the void operations, which pass only AsyncCompletedEventArgs.
                this.QueryNetworkHintCompletedEvent(this, new QueryNetworkHintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            // portgroup and nic follow _this in signature order. The returned string is whatever
            // returnval held, and null when nothing was deserialized.
            object[] results = this.Invoke("AddVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState) {
            // Same argument order as AddVirtualNic. The operation name string must match the
            // synchronous method, because the proxy looks up its metadata by that name.
            return this.BeginInvoke("AddVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddVirtualNic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            // Passes null as userState, so only one call through this overload may be outstanding
            // at a time on this instance.
            this.AddVirtualNicAsync(_this, portgroup, nic, null);
        }
        
        /// <remarks/>
        public void AddVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, object userState) {
            if ((this.AddVirtualNicOperationCompleted == null)) {
                this.AddVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVirtualNicOperationCompleted);
            }
            this.InvokeAsync("AddVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic}, this.AddVirtualNicOperationCompleted, userState);
        }
        
        private void OnAddVirtualNicOperationCompleted(object arg) {
            if ((this.AddVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AddVirtualNicCompletedEventArgs receives Results so the returned string can be
                // read from the handler.
                this.AddVirtualNicCompletedEvent(this, new AddVirtualNicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveVirtualNic(ManagedObjectReference _this, string device) {
            // No return value, so the result array is ignored. A fault still surfaces as an
            // exception thrown by Invoke.
            this.Invoke("RemoveVirtualNic", new object[] {
                        _this,
                        device});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveVirtualNic(ManagedObjectReference _this, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveVirtualNic", new object[] {
                        _this,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveVirtualNic(System.IAsyncResult asyncResult) {
            // This call is still needed for a void operation, because EndInvoke is where a server
            // fault is thrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveVirtualNicAsync(ManagedObjectReference _this, string device) {
            this.RemoveVirtualNicAsync(_this, device, null);
        }
        
        /// <remarks/>
        public void RemoveVirtualNicAsync(ManagedObjectReference _this, string device, object userState) {
            if ((this.RemoveVirtualNicOperationCompleted == null)) {
                this.RemoveVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveVirtualNicOperationCompleted);
            }
            this.InvokeAsync("RemoveVirtualNic", new object[] {
                        _this,
                        device}, this.RemoveVirtualNicOperationCompleted, userState);
        }
        
        private void OnRemoveVirtualNicOperationCompleted(object arg) {
            if ((this.RemoveVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result, because RemoveVirtualNic returns
                // nothing.
                this.RemoveVirtualNicCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) {
            // device selects the existing entry and nic carries the new spec. Both are sent in
            // signature order after _this.
            this.Invoke("UpdateVirtualNic", new object[] {
                        _this,
                        device,
                        nic});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateVirtualNic", new object[] {
                        _this,
                        device,
                        nic}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateVirtualNic(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) {
            this.UpdateVirtualNicAsync(_this, device, nic, null);
        }
        
        /// <remarks/>
        public void UpdateVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, object userState) {
            if ((this.UpdateVirtualNicOperationCompleted == null)) {
                this.UpdateVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVirtualNicOperationCompleted);
            }
            this.InvokeAsync("UpdateVirtualNic", new object[] {
                        _this,
                        device,
                        nic}, this.UpdateVirtualNicOperationCompleted, userState);
        }
        
        private void OnUpdateVirtualNicOperationCompleted(object arg) {
            if ((this.UpdateVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVirtualNicCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AddServiceConsoleVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            // Same parameter shape as AddVirtualNic, but the operation name differs. The two calls
            // differ on the wire only by the wrapper element name.
            object[] results = this.Invoke("AddServiceConsoleVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic});
            // Index 0 is returnval, and null passes through the cast unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddServiceConsoleVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddServiceConsoleVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddServiceConsoleVirtualNic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            this.AddServiceConsoleVirtualNicAsync(_this, portgroup, nic, null);
        }
        
        /// <remarks/>
        public void AddServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, object userState) {
            if ((this.AddServiceConsoleVirtualNicOperationCompleted == null)) {
                this.AddServiceConsoleVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddServiceConsoleVirtualNicOperationCompleted);
            }
            this.InvokeAsync("AddServiceConsoleVirtualNic", new object[] {
                        _this,
                        portgroup,
                        nic}, this.AddServiceConsoleVirtualNicOperationCompleted, userState);
        }
        
        private void OnAddServiceConsoleVirtualNicOperationCompleted(object arg) {
            if ((this.AddServiceConsoleVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the handler can read the returned string.
                this.AddServiceConsoleVirtualNicCompletedEvent(this, new AddServiceConsoleVirtualNicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveServiceConsoleVirtualNic(ManagedObjectReference _this, string device) {
            // Same arguments as RemoveVirtualNic, sent under a different operation name.
            this.Invoke("RemoveServiceConsoleVirtualNic", new object[] {
                        _this,
                        device});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveServiceConsoleVirtualNic(ManagedObjectReference _this, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveServiceConsoleVirtualNic", new object[] {
                        _this,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveServiceConsoleVirtualNic(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device) {
            this.RemoveServiceConsoleVirtualNicAsync(_this, device, null);
        }
        
        /// <remarks/>
        public void RemoveServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, object userState) {
            if ((this.RemoveServiceConsoleVirtualNicOperationCompleted == null)) {
                this.RemoveServiceConsoleVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveServiceConsoleVirtualNicOperationCompleted);
            }
            this.InvokeAsync("RemoveServiceConsoleVirtualNic", new object[] {
                        _this,
                        device}, this.RemoveServiceConsoleVirtualNicOperationCompleted, userState);
        }
        
        private void OnRemoveServiceConsoleVirtualNicOperationCompleted(object arg) {
            if ((this.RemoveServiceConsoleVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveServiceConsoleVirtualNicCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceConsoleVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) {
            // Same arguments as UpdateVirtualNic, sent under a different operation name.
            this.Invoke("UpdateServiceConsoleVirtualNic", new object[] {
                        _this,
                        device,
                        nic});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateServiceConsoleVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateServiceConsoleVirtualNic", new object[] {
                        _this,
                        device,
                        nic}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateServiceConsoleVirtualNic(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) {
            this.UpdateServiceConsoleVirtualNicAsync(_this, device, nic, null);
        }
        
        /// <remarks/>
        public void UpdateServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, object userState) {
            if ((this.UpdateServiceConsoleVirtualNicOperationCompleted == null)) {
                this.UpdateServiceConsoleVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceConsoleVirtualNicOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceConsoleVirtualNic", new object[] {
                        _this,
                        device,
                        nic}, this.UpdateServiceConsoleVirtualNicOperationCompleted, userState);
        }
        
        private void OnUpdateServiceConsoleVirtualNicOperationCompleted(object arg) {
            if ((this.UpdateServiceConsoleVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServiceConsoleVirtualNicCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RestartServiceConsoleVirtualNic(ManagedObjectReference _this, string device) {
            // Sends only the target reference and device. There is no return value, so faults are
            // the only outcome reported besides success.
            this.Invoke("RestartServiceConsoleVirtualNic", new object[] {
                        _this,
                        device});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRestartServiceConsoleVirtualNic(ManagedObjectReference _this, string device, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RestartServiceConsoleVirtualNic", new object[] {
                        _this,
                        device}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRestartServiceConsoleVirtualNic(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RestartServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device) {
            this.RestartServiceConsoleVirtualNicAsync(_this, device, null);
        }
        
        /// <remarks/>
        public void RestartServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, object userState) {
            if ((this.RestartServiceConsoleVirtualNicOperationCompleted == null)) {
                this.RestartServiceConsoleVirtualNicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestartServiceConsoleVirtualNicOperationCompleted);
            }
            this.InvokeAsync("RestartServiceConsoleVirtualNic", new object[] {
                        _this,
                        device}, this.RestartServiceConsoleVirtualNicOperationCompleted, userState);
        }
        
        private void OnRestartServiceConsoleVirtualNicOperationCompleted(object arg) {
            if ((this.RestartServiceConsoleVirtualNicCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestartServiceConsoleVirtualNicCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshNetworkSystem(ManagedObjectReference _this) {
            // The request wrapper has a single _this child.
            this.Invoke("RefreshNetworkSystem", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshNetworkSystem(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshNetworkSystem", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshNetworkSystem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshNetworkSystemAsync(ManagedObjectReference _this) {
            this.RefreshNetworkSystemAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshNetworkSystemAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshNetworkSystemOperationCompleted == null)) {
                this.RefreshNetworkSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshNetworkSystemOperationCompleted);
            }
            this.InvokeAsync("RefreshNetworkSystem", new object[] {
                        _this}, this.RefreshNetworkSystemOperationCompleted, userState);
        }
        
        private void OnRefreshNetworkSystemOperationCompleted(object arg) {
            // Only handlers stored in the refreshNetworkSystemCompleted field are raised here.
            // With none stored, the completion and any fault are dropped.
            if ((this.refreshNetworkSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.refreshNetworkSystemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public object InvokeHostNetworkTransactionCall(ManagedObjectReference _this, string transactionId, int timeout, string methodName, object param1, object param2, object param3, object param4) {
            // The string names this method and the array is matched by position against its
            // signature. Keep the eight entries in exactly the order of the parameters above, or
            // values land in the wrong elements. param1 to param4 are typed object, so each is
            // written with its runtime type. A value whose type the XmlSerializer for this class
            // cannot handle makes the call fail during serialization, before anything is sent.
            object[] results = this.Invoke("InvokeHostNetworkTransactionCall", new object[] {
                        _this,
                        transactionId,
                        timeout,
                        methodName,
                        param1,
                        param2,
                        param3,
                        param4});
            // No cast is applied. The caller receives whatever type the deserializer produced for
            // returnval, and null passes through unchanged.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInvokeHostNetworkTransactionCall(ManagedObjectReference _this, string transactionId, int timeout, string methodName, object param1, object param2, object param3, object param4, System.AsyncCallback callback, object asyncState) {
            // Same eight-argument order as the synchronous call, followed by callback and
            // asyncState.
            return this.BeginInvoke("InvokeHostNetworkTransactionCall", new object[] {
                        _this,
                        transactionId,
                        timeout,
                        methodName,
                        param1,
                        param2,
                        param3,
                        param4}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndInvokeHostNetworkTransactionCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast to object changes nothing. The value is passed on exactly as deserialized.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void InvokeHostNetworkTransactionCallAsync(ManagedObjectReference _this, string transactionId, int timeout, string methodName, object param1, object param2, object param3, object param4) {
            this.InvokeHostNetworkTransactionCallAsync(_this, transactionId, timeout, methodName, param1, param2, param3, param4, null);
        }
        
        /// <remarks/>
        public void InvokeHostNetworkTransactionCallAsync(ManagedObjectReference _this, string transactionId, int timeout, string methodName, object param1, object param2, object param3, object param4, object userState) {
            if ((this.InvokeHostNetworkTransactionCallOperationCompleted == null)) {
                this.InvokeHostNetworkTransactionCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvokeHostNetworkTransactionCallOperationCompleted);
            }
            // The eight arguments must stay in the order of InvokeHostNetworkTransactionCall's
            // signature. timeout is sent as an int element with no conversion here.
            this.InvokeAsync("InvokeHostNetworkTransactionCall", new object[] {
                        _this,
                        transactionId,
                        timeout,
                        methodName,
                        param1,
                        param2,
                        param3,
                        param4}, this.InvokeHostNetworkTransactionCallOperationCompleted, userState);
        }
        
        private void OnInvokeHostNetworkTransactionCallOperationCompleted(object arg) {
            // Checks the invokeHostNetworkTransactionCallCompleted field. With no handler stored
            // there, the outcome is dropped.
            if ((this.invokeHostNetworkTransactionCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the handler can read the object from returnval.
                this.invokeHostNetworkTransactionCallCompleted(this, new InvokeHostNetworkTransactionCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CommitNetworkTransaction(ManagedObjectReference _this, string transactionId) {
            // transactionId is sent unchanged. Nothing here ties it to earlier
            // InvokeHostNetworkTransactionCall calls on this instance.
            this.Invoke("CommitNetworkTransaction", new object[] {
                        _this,
                        transactionId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCommitNetworkTransaction(ManagedObjectReference _this, string transactionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CommitNetworkTransaction", new object[] {
                        _this,
                        transactionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCommitNetworkTransaction(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CommitNetworkTransactionAsync(ManagedObjectReference _this, string transactionId) {
            this.CommitNetworkTransactionAsync(_this, transactionId, null);
        }
        
        /// <remarks/>
        public void CommitNetworkTransactionAsync(ManagedObjectReference _this, string transactionId, object userState) {
            if ((this.CommitNetworkTransactionOperationCompleted == null)) {
                this.CommitNetworkTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitNetworkTransactionOperationCompleted);
            }
            this.InvokeAsync("CommitNetworkTransaction", new object[] {
                        _this,
                        transactionId}, this.CommitNetworkTransactionOperationCompleted, userState);
        }
        
        private void OnCommitNetworkTransactionOperationCompleted(object arg) {
            // Raised only through the commitNetworkTransactionCompleted field.
            if ((this.commitNetworkTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.commitNetworkTransactionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostOpaqueNetworkData[] PerformHostOpaqueNetworkDataOperation(ManagedObjectReference _this, string operation, [System.Xml.Serialization.XmlElementAttribute("opaqueNetworkData")] HostOpaqueNetworkData[] opaqueNetworkData) {
            // operation is sent as a plain string and is not checked here. opaqueNetworkData goes
            // out as repeated opaqueNetworkData elements with no wrapper, and a null or empty
            // array sends none.
            object[] results = this.Invoke("PerformHostOpaqueNetworkDataOperation", new object[] {
                        _this,
                        operation,
                        opaqueNetworkData});
            // Index 0 is returnval. A missing result comes back as null, not an empty array.
            return ((HostOpaqueNetworkData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPerformHostOpaqueNetworkDataOperation(ManagedObjectReference _this, string operation, HostOpaqueNetworkData[] opaqueNetworkData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PerformHostOpaqueNetworkDataOperation", new object[] {
                        _this,
                        operation,
                        opaqueNetworkData}, callback, asyncState);
        }
        
        /// <remarks/>
        public HostOpaqueNetworkData[] EndPerformHostOpaqueNetworkDataOperation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostOpaqueNetworkData[])(results[0]));
        }
        
        /// <remarks/>
        public void PerformHostOpaqueNetworkDataOperationAsync(ManagedObjectReference _this, string operation, HostOpaqueNetworkData[] opaqueNetworkData) {
            this.PerformHostOpaqueNetworkDataOperationAsync(_this, operation, opaqueNetworkData, null);
        }
        
        /// <remarks/>
        public void PerformHostOpaqueNetworkDataOperationAsync(ManagedObjectReference _this, string operation, HostOpaqueNetworkData[] opaqueNetworkData, object userState) {
            if ((this.PerformHostOpaqueNetworkDataOperationOperationCompleted == null)) {
                this.PerformHostOpaqueNetworkDataOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformHostOpaqueNetworkDataOperationOperationCompleted);
            }
            this.InvokeAsync("PerformHostOpaqueNetworkDataOperation", new object[] {
                        _this,
                        operation,
                        opaqueNetworkData}, this.PerformHostOpaqueNetworkDataOperationOperationCompleted, userState);
        }
        
        private void OnPerformHostOpaqueNetworkDataOperationOperationCompleted(object arg) {
            // Raised only through the performHostOpaqueNetworkDataOperationCompleted field.
            // Results is forwarded so the returned array reaches the handler.
            if ((this.performHostOpaqueNetworkDataOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.performHostOpaqueNetworkDataOperationCompleted(this, new PerformHostOpaqueNetworkDataOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateEntry(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry entry) {
            // entry is sent as a single element after _this. No returnval is declared, so the
            // response values are ignored.
            this.Invoke("CreateEntry", new object[] {
                        _this,
                        entry});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateEntry(ManagedObjectReference _this, HostOperationCleanupManagerOperationEntry entry, System.AsyncCallback callback, object asyncState) {
            // Completion is reported through callback and the returned IAsyncResult. The arguments
            // follow the synchronous CreateEntry signature.
            return this.BeginInvoke("CreateEntry", new object[] {
                        _this,
                        entry}, callback, asyncState);
        }
    }
}
