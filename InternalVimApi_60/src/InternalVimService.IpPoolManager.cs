namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Description;

    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ClusterIoFilterInfo[] QueryIoFilterInfo(ManagedObjectReference _this, ManagedObjectReference compRes) {
            // Invoke finds this operation's SOAP metadata by the string name, so it must match the
            // method name exactly. The SoapDocumentMethod attribute above sets the wrapper
            // element, the namespaces and the action header. Every operation in this class sends
            // the same action "urn:internalvim25/6.0", so only the Wrapped body element, named
            // after the method, tells the operations apart. Arguments are matched to parameters by
            // position, so this array must keep the parameter order.
            object[] results = this.Invoke("QueryIoFilterInfo", new object[] {
                        _this,
                        compRes});
            // Results holds the response's out values in order, and "returnval" is the only one,
            // so it sits at index 0. The cast lets null through, so callers must handle a null
            // array as well as an empty one.
            return ((ClusterIoFilterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryIoFilterInfo(ManagedObjectReference _this, ManagedObjectReference compRes, System.AsyncCallback callback, object asyncState) {
            // The Begin form carries no SOAP attributes of its own. The call is serialized using
            // the metadata of the synchronous method with the same name, so the wire format is
            // identical. The IAsyncResult returned here must be passed to EndQueryIoFilterInfo and
            // to no other End method.
            return this.BeginInvoke("QueryIoFilterInfo", new object[] {
                        _this,
                        compRes}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClusterIoFilterInfo[] EndQueryIoFilterInfo(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply if it has not arrived. A SOAP fault or transport error
            // from the call is thrown here, not from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ClusterIoFilterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryIoFilterInfoAsync(ManagedObjectReference _this, ManagedObjectReference compRes) {
            // This overload passes null as userState, so the completion event carries no token to
            // match it against other calls in flight.
            this.QueryIoFilterInfoAsync(_this, compRes, null);
        }
        
        /// <remarks/>
        public void QueryIoFilterInfoAsync(ManagedObjectReference _this, ManagedObjectReference compRes, object userState) {
            // The callback delegate is created on first use and then reused by every later call,
            // so all completions of this operation go through one handler.
            if ((this.QueryIoFilterInfoOperationCompleted == null)) {
                this.QueryIoFilterInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIoFilterInfoOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted back through the
            // synchronization context captured at this point, which is the event-based async
            // pattern. A non-null userState should differ from that of any call still outstanding
            // on this instance, because the protocol keys pending operations by it.
            this.InvokeAsync("QueryIoFilterInfo", new object[] {
                        _this,
                        compRes}, this.QueryIoFilterInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the posted context, not on the network thread. If no handler is attached
        /// when the reply arrives, the result and any error are discarded without notice.
        /// </summary>
        private void OnQueryIoFilterInfoOperationCompleted(object arg) {
            if ((this.QueryIoFilterInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failure or cancellation arrives in Error and Cancelled on the event args
                // instead of being thrown, so handlers must check them before using Results.
                this.QueryIoFilterInfoCompleted(this, new QueryIoFilterInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ResolveInstallationErrorsOnHost_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference host) {
            // This has the same call shape as the query above, with filterId passed as a plain
            // string element between the two references.
            object[] results = this.Invoke("ResolveInstallationErrorsOnHost_Task", new object[] {
                        _this,
                        filterId,
                        host});
            // The reply is a single ManagedObjectReference, not an array. A missing returnval
            // yields null, not an exception.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResolveInstallationErrorsOnHost_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResolveInstallationErrorsOnHost_Task", new object[] {
                        _this,
                        filterId,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndResolveInstallationErrorsOnHost_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ResolveInstallationErrorsOnHost_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference host) {
            this.ResolveInstallationErrorsOnHost_TaskAsync(_this, filterId, host, null);
        }
        
        /// <remarks/>
        public void ResolveInstallationErrorsOnHost_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference host, object userState) {
            if ((this.ResolveInstallationErrorsOnHost_TaskOperationCompleted == null)) {
                this.ResolveInstallationErrorsOnHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveInstallationErrorsOnHost_TaskOperationCompleted);
            }
            this.InvokeAsync("ResolveInstallationErrorsOnHost_Task", new object[] {
                        _this,
                        filterId,
                        host}, this.ResolveInstallationErrorsOnHost_TaskOperationCompleted, userState);
        }
        
        private void OnResolveInstallationErrorsOnHost_TaskOperationCompleted(object arg) {
            if ((this.ResolveInstallationErrorsOnHost_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result and error fields are forwarded unchanged; UserState lets a handler
                // tell concurrent host calls apart.
                this.ResolveInstallationErrorsOnHost_TaskCompleted(this, new ResolveInstallationErrorsOnHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ResolveInstallationErrorsOnCluster_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference cluster) {
            // This differs from the host variant only in the operation name and the last
            // reference, so any change to one should be mirrored in the other.
            object[] results = this.Invoke("ResolveInstallationErrorsOnCluster_Task", new object[] {
                        _this,
                        filterId,
                        cluster});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResolveInstallationErrorsOnCluster_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResolveInstallationErrorsOnCluster_Task", new object[] {
                        _this,
                        filterId,
                        cluster}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndResolveInstallationErrorsOnCluster_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ResolveInstallationErrorsOnCluster_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference cluster) {
            this.ResolveInstallationErrorsOnCluster_TaskAsync(_this, filterId, cluster, null);
        }
        
        /// <remarks/>
        public void ResolveInstallationErrorsOnCluster_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference cluster, object userState) {
            if ((this.ResolveInstallationErrorsOnCluster_TaskOperationCompleted == null)) {
                this.ResolveInstallationErrorsOnCluster_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveInstallationErrorsOnCluster_TaskOperationCompleted);
            }
            this.InvokeAsync("ResolveInstallationErrorsOnCluster_Task", new object[] {
                        _this,
                        filterId,
                        cluster}, this.ResolveInstallationErrorsOnCluster_TaskOperationCompleted, userState);
        }
        
        private void OnResolveInstallationErrorsOnCluster_TaskOperationCompleted(object arg) {
            if ((this.ResolveInstallationErrorsOnCluster_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResolveInstallationErrorsOnCluster_TaskCompleted(this, new ResolveInstallationErrorsOnCluster_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualDiskId[] QueryDisksUsingFilter(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes) {
            // filterId is placed before compRes here, matching the parameter order above; swapping
            // them would send each value under the wrong element.
            object[] results = this.Invoke("QueryDisksUsingFilter", new object[] {
                        _this,
                        filterId,
                        compRes});
            // A null array is possible here too when the reply holds no returnval elements.
            return ((VirtualDiskId[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryDisksUsingFilter(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDisksUsingFilter", new object[] {
                        _this,
                        filterId,
                        compRes}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualDiskId[] EndQueryDisksUsingFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualDiskId[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryDisksUsingFilterAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes) {
            this.QueryDisksUsingFilterAsync(_this, filterId, compRes, null);
        }
        
        /// <remarks/>
        public void QueryDisksUsingFilterAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, object userState) {
            if ((this.QueryDisksUsingFilterOperationCompleted == null)) {
                this.QueryDisksUsingFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDisksUsingFilterOperationCompleted);
            }
            this.InvokeAsync("QueryDisksUsingFilter", new object[] {
                        _this,
                        filterId,
                        compRes}, this.QueryDisksUsingFilterOperationCompleted, userState);
        }
        
        private void OnQueryDisksUsingFilterOperationCompleted(object arg) {
            if ((this.QueryDisksUsingFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDisksUsingFilterCompleted(this, new QueryDisksUsingFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIoFilterPolicy(ManagedObjectReference _this, string policyId, [System.Xml.Serialization.XmlElementAttribute("ioFilter")] SpbmIoFilterInfo[] ioFilter) {
            // This is a void operation. The reply has no out values, so the Invoke result is not
            // read.
            this.Invoke("UpdateIoFilterPolicy", new object[] {
                        _this,
                        policyId,
                        ioFilter});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateIoFilterPolicy(ManagedObjectReference _this, string policyId, SpbmIoFilterInfo[] ioFilter, System.AsyncCallback callback, object asyncState) {
            // The ioFilter attribute is absent on this parameter, but serialization uses
            // UpdateIoFilterPolicy's metadata. The array therefore still goes out as repeated
            // ioFilter elements with no enclosing element, and a null or empty array sends none.
            return this.BeginInvoke("UpdateIoFilterPolicy", new object[] {
                        _this,
                        policyId,
                        ioFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateIoFilterPolicy(System.IAsyncResult asyncResult) {
            // EndInvoke is still required after a void call, both to finish the operation and to
            // surface any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateIoFilterPolicyAsync(ManagedObjectReference _this, string policyId, SpbmIoFilterInfo[] ioFilter) {
            this.UpdateIoFilterPolicyAsync(_this, policyId, ioFilter, null);
        }
        
        /// <remarks/>
        public void UpdateIoFilterPolicyAsync(ManagedObjectReference _this, string policyId, SpbmIoFilterInfo[] ioFilter, object userState) {
            if ((this.UpdateIoFilterPolicyOperationCompleted == null)) {
                this.UpdateIoFilterPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIoFilterPolicyOperationCompleted);
            }
            this.InvokeAsync("UpdateIoFilterPolicy", new object[] {
                        _this,
                        policyId,
                        ioFilter}, this.UpdateIoFilterPolicyOperationCompleted, userState);
        }
        
        private void OnUpdateIoFilterPolicyOperationCompleted(object arg) {
            if ((this.UpdateIoFilterPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because a void operation has no result to
                // carry; invokeArgs.Results is deliberately not passed.
                this.UpdateIoFilterPolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IpPool[] QueryIpPools(ManagedObjectReference _this, ManagedObjectReference dc) {
            // dc scopes the query. Only the reference is sent, and the IpPool objects come back
            // fully deserialized.
            object[] results = this.Invoke("QueryIpPools", new object[] {
                        _this,
                        dc});
            // Null is returned rather than an empty array when the reply holds no returnval
            // elements.
            return ((IpPool[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryIpPools(ManagedObjectReference _this, ManagedObjectReference dc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryIpPools", new object[] {
                        _this,
                        dc}, callback, asyncState);
        }
        
        /// <remarks/>
        public IpPool[] EndQueryIpPools(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IpPool[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryIpPoolsAsync(ManagedObjectReference _this, ManagedObjectReference dc) {
            this.QueryIpPoolsAsync(_this, dc, null);
        }
        
        /// <remarks/>
        public void QueryIpPoolsAsync(ManagedObjectReference _this, ManagedObjectReference dc, object userState) {
            if ((this.QueryIpPoolsOperationCompleted == null)) {
                this.QueryIpPoolsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIpPoolsOperationCompleted);
            }
            this.InvokeAsync("QueryIpPools", new object[] {
                        _this,
                        dc}, this.QueryIpPoolsOperationCompleted, userState);
        }
        
        private void OnQueryIpPoolsOperationCompleted(object arg) {
            if ((this.QueryIpPoolsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryIpPoolsCompleted(this, new QueryIpPoolsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int CreateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            // The whole IpPool object is serialized into the request. Fields the serializer
            // considers unset are left out of the XML.
            object[] results = this.Invoke("CreateIpPool", new object[] {
                        _this,
                        dc,
                        pool});
            // This cast unboxes, so results[0] must be a boxed int. A null here would throw
            // NullReferenceException instead of returning a value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCreateIpPool(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule as the synchronous form applies to the End result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CreateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            this.CreateIpPoolAsync(_this, dc, pool, null);
        }
        
        /// <remarks/>
        public void CreateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, object userState) {
            if ((this.CreateIpPoolOperationCompleted == null)) {
                this.CreateIpPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIpPoolOperationCompleted);
            }
            this.InvokeAsync("CreateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, this.CreateIpPoolOperationCompleted, userState);
        }
        
        private void OnCreateIpPoolOperationCompleted(object arg) {
            if ((this.CreateIpPoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateIpPoolCompleted(this, new CreateIpPoolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            // Update takes the whole pool object, with no separate id parameter. Whatever
            // identifies the pool travels inside the serialized IpPool.
            this.Invoke("UpdateIpPool", new object[] {
                        _this,
                        dc,
                        pool});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateIpPool(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateIpPool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool) {
            this.UpdateIpPoolAsync(_this, dc, pool, null);
        }
        
        /// <remarks/>
        public void UpdateIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, IpPool pool, object userState) {
            if ((this.UpdateIpPoolOperationCompleted == null)) {
                this.UpdateIpPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIpPoolOperationCompleted);
            }
            this.InvokeAsync("UpdateIpPool", new object[] {
                        _this,
                        dc,
                        pool}, this.UpdateIpPoolOperationCompleted, userState);
        }
        
        private void OnUpdateIpPoolOperationCompleted(object arg) {
            if ((this.UpdateIpPoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIpPoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyIpPool(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force) {
            // id and force are value types, so both are always written to the request, even when
            // they are 0 or false.
            this.Invoke("DestroyIpPool", new object[] {
                        _this,
                        dc,
                        id,
                        force});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDestroyIpPool(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DestroyIpPool", new object[] {
                        _this,
                        dc,
                        id,
                        force}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDestroyIpPool(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DestroyIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force) {
            this.DestroyIpPoolAsync(_this, dc, id, force, null);
        }
        
        /// <remarks/>
        public void DestroyIpPoolAsync(ManagedObjectReference _this, ManagedObjectReference dc, int id, bool force, object userState) {
            // The same lazy, shared callback applies here as in the other operations. Concurrent
            // destroy calls are distinguished only by their userState.
            if ((this.DestroyIpPoolOperationCompleted == null)) {
                this.DestroyIpPoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyIpPoolOperationCompleted);
            }
            this.InvokeAsync("DestroyIpPool", new object[] {
                        _this,
                        dc,
                        id,
                        force}, this.DestroyIpPoolOperationCompleted, userState);
        }
        
        private void OnDestroyIpPoolOperationCompleted(object arg) {
            if ((this.DestroyIpPoolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DestroyIpPoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AllocateIpv4Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            // allocationId is sent as given. ReleaseIpAllocation takes the same dc, poolId and
            // allocationId triple, so callers should keep these values to release the address
            // later.
            object[] results = this.Invoke("AllocateIpv4Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId});
            // The address comes back as the raw string from the reply. It is not parsed or
            // validated here, and it may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAllocateIpv4Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AllocateIpv4Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAllocateIpv4Address(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AllocateIpv4AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.AllocateIpv4AddressAsync(_this, dc, poolId, allocationId, null);
        }
        
        /// <remarks/>
        public void AllocateIpv4AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, object userState) {
            if ((this.AllocateIpv4AddressOperationCompleted == null)) {
                this.AllocateIpv4AddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateIpv4AddressOperationCompleted);
            }
            this.InvokeAsync("AllocateIpv4Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, this.AllocateIpv4AddressOperationCompleted, userState);
        }
        
        private void OnAllocateIpv4AddressOperationCompleted(object arg) {
            if ((this.AllocateIpv4AddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllocateIpv4AddressCompleted(this, new AllocateIpv4AddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AllocateIpv6Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            // This mirrors AllocateIpv4Address and differs only in the operation name, so edits to
            // one belong in both.
            object[] results = this.Invoke("AllocateIpv6Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAllocateIpv6Address(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AllocateIpv6Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAllocateIpv6Address(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AllocateIpv6AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.AllocateIpv6AddressAsync(_this, dc, poolId, allocationId, null);
        }
        
        /// <remarks/>
        public void AllocateIpv6AddressAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, object userState) {
            if ((this.AllocateIpv6AddressOperationCompleted == null)) {
                this.AllocateIpv6AddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateIpv6AddressOperationCompleted);
            }
            this.InvokeAsync("AllocateIpv6Address", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, this.AllocateIpv6AddressOperationCompleted, userState);
        }
        
        private void OnAllocateIpv6AddressOperationCompleted(object arg) {
            if ((this.AllocateIpv6AddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllocateIpv6AddressCompleted(this, new AllocateIpv6AddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseIpAllocation(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            // This is a void operation with the same argument order as the allocate calls. Its
            // fault, if any, surfaces from Invoke itself.
            this.Invoke("ReleaseIpAllocation", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseIpAllocation(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseIpAllocation", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReleaseIpAllocation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ReleaseIpAllocationAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId) {
            this.ReleaseIpAllocationAsync(_this, dc, poolId, allocationId, null);
        }
        
        /// <remarks/>
        public void ReleaseIpAllocationAsync(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string allocationId, object userState) {
            if ((this.ReleaseIpAllocationOperationCompleted == null)) {
                this.ReleaseIpAllocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseIpAllocationOperationCompleted);
            }
            this.InvokeAsync("ReleaseIpAllocation", new object[] {
                        _this,
                        dc,
                        poolId,
                        allocationId}, this.ReleaseIpAllocationOperationCompleted, userState);
        }
        
        private void OnReleaseIpAllocationOperationCompleted(object arg) {
            if ((this.ReleaseIpAllocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseIpAllocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IpPoolManagerIpAllocation[] QueryIPAllocations(ManagedObjectReference _this, ManagedObjectReference dc, int poolId, string extensionKey) {
            // "IP" is capitalized here, unlike the other operation names. The string must keep
            // that exact spelling because both the metadata lookup and the wrapper element depend
            // on it.
            object[] results = this.Invoke("QueryIPAllocations", new object[] {
                        _this,
                        dc,
                        poolId,
                        extensionKey});
            // Null rather than an empty array is returned when no allocations come back.
            return ((IpPoolManagerIpAllocation[])(results[0]));
        }
    }
}
