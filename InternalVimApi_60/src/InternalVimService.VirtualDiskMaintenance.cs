namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback for an InvokeAsync call; arg is always the InvokeCompletedEventArgs
        /// that the base class passes back. With no subscriber attached, the outcome, including any
        /// server fault in Error, is dropped without notice.
        /// </summary>
        private void OnQueryVirtualDiskFragmentationOperationCompleted(object arg) {
            if ((this.QueryVirtualDiskFragmentationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVirtualDiskFragmentationCompleted(this, new QueryVirtualDiskFragmentationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is sent as the SOAPAction header. Literal/Wrapped means the request body
        /// is one element named after the method in urn:internalvim25, with each parameter as a
        /// child element in signature order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DefragmentVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // The string must equal this method's name, because the base class finds the
            // serialization metadata for the call by this name. The array must list the arguments
            // in the same order as the parameters.
            object[] results = this.Invoke("DefragmentVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            // results[0] holds the deserialized returnval element. A server fault is thrown as a
            // SoapException inside Invoke, so it never reaches this line. The returned reference
            // points to a server-side object; the call returns as soon as the server replies.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Reuses the metadata of DefragmentVirtualDisk_Task, found through the name string, so the
        /// argument order here must match that method's signature.
        /// </summary>
        public System.IAsyncResult BeginDefragmentVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DefragmentVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must be the one returned by BeginDefragmentVirtualDisk_Task. A server fault
        /// surfaces here as an exception, not in the Begin call.
        /// </summary>
        public ManagedObjectReference EndDefragmentVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Sends a null userState, so UserState in the completion event is null.
        /// </summary>
        public void DefragmentVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.DefragmentVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in DefragmentVirtualDisk_TaskCompleted. It
        /// is also the key to pass to CancelAsync to abandon this call.
        /// </summary>
        public void DefragmentVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            // The callback delegate is created once on first use and then shared by every later
            // async call of this operation on this instance.
            if ((this.DefragmentVirtualDisk_TaskOperationCompleted == null)) {
                this.DefragmentVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDefragmentVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("DefragmentVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.DefragmentVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the request finishes. It only forwards Results, Error,
        /// Cancelled and UserState to the typed event args.
        /// </summary>
        private void OnDefragmentVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.DefragmentVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DefragmentVirtualDisk_TaskCompleted(this, new DefragmentVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same Literal/Wrapped shape as the other operations, but this signature adds the optional
        /// boolean copy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ShrinkVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool copy, [System.Xml.Serialization.XmlIgnoreAttribute()] bool copySpecified) {
            // Parameters marked XmlIgnore are never written as elements. When copySpecified is
            // false, copy is left out of the request whatever its value. When copySpecified is
            // true, copy is sent even if it is false.
            object[] results = this.Invoke("ShrinkVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        copy,
                        copySpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// No XmlIgnore attribute appears here, but the metadata comes from ShrinkVirtualDisk_Task,
        /// so copySpecified still only decides whether copy is sent.
        /// </summary>
        public System.IAsyncResult BeginShrinkVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool copy, bool copySpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ShrinkVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        copy,
                        copySpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginShrinkVirtualDisk_Task. A server fault is thrown here.
        /// </summary>
        public ManagedObjectReference EndShrinkVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards copySpecified unchanged. A caller who wants copy sent must pass true for it.
        /// </summary>
        public void ShrinkVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool copy, bool copySpecified) {
            this.ShrinkVirtualDisk_TaskAsync(_this, name, datacenter, copy, copySpecified, null);
        }
        
        /// <summary>
        /// The argument array has the same five-element order as the synchronous call. Reordering
        /// it would send values under the wrong element names.
        /// </summary>
        public void ShrinkVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool copy, bool copySpecified, object userState) {
            if ((this.ShrinkVirtualDisk_TaskOperationCompleted == null)) {
                this.ShrinkVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShrinkVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("ShrinkVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter,
                        copy,
                        copySpecified}, this.ShrinkVirtualDisk_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Any failure of the shrink request reaches subscribers only through Error; with no
        /// subscriber it is lost.
        /// </summary>
        private void OnShrinkVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.ShrinkVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShrinkVirtualDisk_TaskCompleted(this, new ShrinkVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as DefragmentVirtualDisk_Task: the object reference, the disk name
        /// and the datacenter reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InflateVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // The name string must stay identical to the method name for the metadata lookup to
            // succeed.
            object[] results = this.Invoke("InflateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginInflateVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InflateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginInflateVirtualDisk_Task.
        /// </summary>
        public ManagedObjectReference EndInflateVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void InflateVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.InflateVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// userState is returned in InflateVirtualDisk_TaskCompleted and is also the key for
        /// CancelAsync.
        /// </summary>
        public void InflateVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.InflateVirtualDisk_TaskOperationCompleted == null)) {
                this.InflateVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInflateVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("InflateVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.InflateVirtualDisk_TaskOperationCompleted, userState);
        }
        
        private void OnInflateVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.InflateVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InflateVirtualDisk_TaskCompleted(this, new InflateVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-argument shape as the other disk operations; the result is again a reference
        /// to a server-side object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EagerZeroVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // The name string must stay identical to the method name for the metadata lookup to
            // succeed.
            object[] results = this.Invoke("EagerZeroVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginEagerZeroVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EagerZeroVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        public ManagedObjectReference EndEagerZeroVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void EagerZeroVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.EagerZeroVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// The callback is created once and shared by all EagerZeroVirtualDisk_TaskAsync calls on
        /// this instance.
        /// </summary>
        public void EagerZeroVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.EagerZeroVirtualDisk_TaskOperationCompleted == null)) {
                this.EagerZeroVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEagerZeroVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("EagerZeroVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.EagerZeroVirtualDisk_TaskOperationCompleted, userState);
        }
        
        private void OnEagerZeroVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.EagerZeroVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EagerZeroVirtualDisk_TaskCompleted(this, new EagerZeroVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-argument shape; only the operation name in the request element differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ZeroFillVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // The name string must stay identical to the method name for the metadata lookup to
            // succeed.
            object[] results = this.Invoke("ZeroFillVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginZeroFillVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeroFillVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        public ManagedObjectReference EndZeroFillVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ZeroFillVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.ZeroFillVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// userState is returned in ZeroFillVirtualDisk_TaskCompleted and is also the key for
        /// CancelAsync.
        /// </summary>
        public void ZeroFillVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.ZeroFillVirtualDisk_TaskOperationCompleted == null)) {
                this.ZeroFillVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeroFillVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("ZeroFillVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.ZeroFillVirtualDisk_TaskOperationCompleted, userState);
        }
        
        private void OnZeroFillVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.ZeroFillVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeroFillVirtualDisk_TaskCompleted(this, new ZeroFillVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-argument shape; only the operation name in the request element differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference OptimizeEagerZeroVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            // The name string must stay identical to the method name for the metadata lookup to
            // succeed.
            object[] results = this.Invoke("OptimizeEagerZeroVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginOptimizeEagerZeroVirtualDisk_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OptimizeEagerZeroVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        public ManagedObjectReference EndOptimizeEagerZeroVirtualDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void OptimizeEagerZeroVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.OptimizeEagerZeroVirtualDisk_TaskAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// The callback is created once and shared by all OptimizeEagerZeroVirtualDisk_TaskAsync
        /// calls on this instance.
        /// </summary>
        public void OptimizeEagerZeroVirtualDisk_TaskAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.OptimizeEagerZeroVirtualDisk_TaskOperationCompleted == null)) {
                this.OptimizeEagerZeroVirtualDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOptimizeEagerZeroVirtualDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("OptimizeEagerZeroVirtualDisk_Task", new object[] {
                        _this,
                        name,
                        datacenter}, this.OptimizeEagerZeroVirtualDisk_TaskOperationCompleted, userState);
        }
        
        private void OnOptimizeEagerZeroVirtualDisk_TaskOperationCompleted(object arg) {
            if ((this.OptimizeEagerZeroVirtualDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OptimizeEagerZeroVirtualDisk_TaskCompleted(this, new OptimizeEagerZeroVirtualDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no return value, so there is no returnval attribute and nothing is
        /// read from the response beyond fault checking.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetVirtualDiskUuid(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string uuid) {
            // The result array is discarded. Invoke still throws on a server fault, so a normal
            // return means the server accepted the call.
            this.Invoke("SetVirtualDiskUuid", new object[] {
                        _this,
                        name,
                        datacenter,
                        uuid});
        }
        
        /// <summary>
        /// Argument order must match SetVirtualDiskUuid, since the metadata is looked up by that
        /// name.
        /// </summary>
        public System.IAsyncResult BeginSetVirtualDiskUuid(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string uuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetVirtualDiskUuid", new object[] {
                        _this,
                        name,
                        datacenter,
                        uuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called to finish the call and to surface a server fault, even though no
        /// value is returned.
        /// </summary>
        public void EndSetVirtualDiskUuid(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetVirtualDiskUuidAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string uuid) {
            this.SetVirtualDiskUuidAsync(_this, name, datacenter, uuid, null);
        }
        
        /// <summary>
        /// uuid goes into the request unchanged; no format is checked on the client side.
        /// </summary>
        public void SetVirtualDiskUuidAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, string uuid, object userState) {
            if ((this.SetVirtualDiskUuidOperationCompleted == null)) {
                this.SetVirtualDiskUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetVirtualDiskUuidOperationCompleted);
            }
            this.InvokeAsync("SetVirtualDiskUuid", new object[] {
                        _this,
                        name,
                        datacenter,
                        uuid}, this.SetVirtualDiskUuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because this operation has no result to carry.
        /// </summary>
        private void OnSetVirtualDiskUuidOperationCompleted(object arg) {
            if ((this.SetVirtualDiskUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetVirtualDiskUuidCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element returnval is deserialized as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string QueryVirtualDiskUuid(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            object[] results = this.Invoke("QueryVirtualDiskUuid", new object[] {
                        _this,
                        name,
                        datacenter});
            // The cast matches the declared string return type that the serializer used to read
            // returnval.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryVirtualDiskUuid(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVirtualDiskUuid", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginQueryVirtualDiskUuid. A server fault is thrown here.
        /// </summary>
        public string EndQueryVirtualDiskUuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void QueryVirtualDiskUuidAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.QueryVirtualDiskUuidAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// userState is returned in QueryVirtualDiskUuidCompleted and is also the key for
        /// CancelAsync.
        /// </summary>
        public void QueryVirtualDiskUuidAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.QueryVirtualDiskUuidOperationCompleted == null)) {
                this.QueryVirtualDiskUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVirtualDiskUuidOperationCompleted);
            }
            this.InvokeAsync("QueryVirtualDiskUuid", new object[] {
                        _this,
                        name,
                        datacenter}, this.QueryVirtualDiskUuidOperationCompleted, userState);
        }
        
        private void OnQueryVirtualDiskUuidOperationCompleted(object arg) {
            if ((this.QueryVirtualDiskUuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVirtualDiskUuidCompleted(this, new QueryVirtualDiskUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element returnval is deserialized into HostDiskDimensionsChs, the type that
        /// the cast on the result relies on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskDimensionsChs QueryVirtualDiskGeometry(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            object[] results = this.Invoke("QueryVirtualDiskGeometry", new object[] {
                        _this,
                        name,
                        datacenter});
            return ((HostDiskDimensionsChs)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryVirtualDiskGeometry(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryVirtualDiskGeometry", new object[] {
                        _this,
                        name,
                        datacenter}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginQueryVirtualDiskGeometry. A server fault is thrown here.
        /// </summary>
        public HostDiskDimensionsChs EndQueryVirtualDiskGeometry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskDimensionsChs)(results[0]));
        }
        
        public void QueryVirtualDiskGeometryAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter) {
            this.QueryVirtualDiskGeometryAsync(_this, name, datacenter, null);
        }
        
        /// <summary>
        /// The callback is created once and shared by all QueryVirtualDiskGeometryAsync calls on
        /// this instance.
        /// </summary>
        public void QueryVirtualDiskGeometryAsync(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, object userState) {
            if ((this.QueryVirtualDiskGeometryOperationCompleted == null)) {
                this.QueryVirtualDiskGeometryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVirtualDiskGeometryOperationCompleted);
            }
            this.InvokeAsync("QueryVirtualDiskGeometry", new object[] {
                        _this,
                        name,
                        datacenter}, this.QueryVirtualDiskGeometryOperationCompleted, userState);
        }
        
        private void OnQueryVirtualDiskGeometryOperationCompleted(object arg) {
            if ((this.QueryVirtualDiskGeometryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryVirtualDiskGeometryCompleted(this, new QueryVirtualDiskGeometryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlElement on the array parameter writes each spec as its own reparentSpec element, with
        /// no wrapping array element. A null or empty array sends no reparentSpec element at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReparentDisks_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("reparentSpec")] VirtualDiskManagerReparentSpec[] reparentSpec) {
            // Only two arguments are passed; the whole array is one entry, not spread into the
            // object array.
            object[] results = this.Invoke("ReparentDisks_Task", new object[] {
                        _this,
                        reparentSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Argument order must match ReparentDisks_Task, since the metadata is looked up by that
        /// name.
        /// </summary>
        public System.IAsyncResult BeginReparentDisks_Task(ManagedObjectReference _this, VirtualDiskManagerReparentSpec[] reparentSpec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReparentDisks_Task", new object[] {
                        _this,
                        reparentSpec}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginReparentDisks_Task. A server fault is thrown here.
        /// </summary>
        public ManagedObjectReference EndReparentDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReparentDisks_TaskAsync(ManagedObjectReference _this, VirtualDiskManagerReparentSpec[] reparentSpec) {
            this.ReparentDisks_TaskAsync(_this, reparentSpec, null);
        }
        
        /// <summary>
        /// The array reference goes to the base class as passed. Changing its contents before the
        /// request is serialized can change what is sent.
        /// </summary>
        public void ReparentDisks_TaskAsync(ManagedObjectReference _this, VirtualDiskManagerReparentSpec[] reparentSpec, object userState) {
            if ((this.ReparentDisks_TaskOperationCompleted == null)) {
                this.ReparentDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReparentDisks_TaskOperationCompleted);
            }
            this.InvokeAsync("ReparentDisks_Task", new object[] {
                        _this,
                        reparentSpec}, this.ReparentDisks_TaskOperationCompleted, userState);
        }
        
        private void OnReparentDisks_TaskOperationCompleted(object arg) {
            if ((this.ReparentDisks_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReparentDisks_TaskCompleted(this, new ReparentDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two disk locations are named, each as a name plus a datacenter reference.
        /// isLinkedCloneSpecified controls isLinkedClone the same way copySpecified controls copy
        /// in ShrinkVirtualDisk_Task.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateChildDisk_Task(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter, bool isLinkedClone, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isLinkedCloneSpecified) {
            // The seven arguments must keep the signature order: child name and datacenter first,
            // then parent name and datacenter, then isLinkedClone and its Specified flag. Swapping
            // the child and parent pairs would go unnoticed by the serializer, since both pairs
            // have the same types.
            object[] results = this.Invoke("CreateChildDisk_Task", new object[] {
                        _this,
                        childName,
                        childDatacenter,
                        parentName,
                        parentDatacenter,
                        isLinkedClone,
                        isLinkedCloneSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// No XmlIgnore appears here, but the metadata of CreateChildDisk_Task applies, so
        /// isLinkedCloneSpecified is never sent as an element.
        /// </summary>
        public System.IAsyncResult BeginCreateChildDisk_Task(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter, bool isLinkedClone, bool isLinkedCloneSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateChildDisk_Task", new object[] {
                        _this,
                        childName,
                        childDatacenter,
                        parentName,
                        parentDatacenter,
                        isLinkedClone,
                        isLinkedCloneSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginCreateChildDisk_Task. A server fault is thrown here.
        /// </summary>
        public ManagedObjectReference EndCreateChildDisk_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState; both Specified-style arguments are forwarded unchanged.
        /// </summary>
        public void CreateChildDisk_TaskAsync(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter, bool isLinkedClone, bool isLinkedCloneSpecified) {
            this.CreateChildDisk_TaskAsync(_this, childName, childDatacenter, parentName, parentDatacenter, isLinkedClone, isLinkedCloneSpecified, null);
        }
        
        /// <summary>
        /// userState is returned in CreateChildDisk_TaskCompleted and is also the key for
        /// CancelAsync.
        /// </summary>
        public void CreateChildDisk_TaskAsync(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter, bool isLinkedClone, bool isLinkedCloneSpecified, object userState) {
            if ((this.CreateChildDisk_TaskOperationCompleted == null)) {
                this.CreateChildDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateChildDisk_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateChildDisk_Task", new object[] {
                        _this,
                        childName,
                        childDatacenter,
                        parentName,
                        parentDatacenter,
                        isLinkedClone,
                        isLinkedCloneSpecified}, this.CreateChildDisk_TaskOperationCompleted, userState);
        }
        
        private void OnCreateChildDisk_TaskOperationCompleted(object arg) {
            if ((this.CreateChildDisk_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateChildDisk_TaskCompleted(this, new CreateChildDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
