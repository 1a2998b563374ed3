namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This handler follows the same rule: it raises RenewLeaseCompleted only when a handler is
        /// attached, and it passes no results because the operation returns nothing.
        /// </summary>
        private void OnRenewLeaseOperationCompleted(object arg) {
            if ((this.RenewLeaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RenewLeaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This attribute fixes the wire format for the sync, Begin and Async forms. The request
        /// body is one element named after the operation in urn:internalvim25, with one child per
        /// parameter named after the C# parameter. Renaming a parameter such as _this therefore
        /// changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseLease(ManagedObjectReference _this) {
            // The string passed to Invoke must equal this method's name. The base class looks up
            // the SOAP action, namespaces and wrapping on the method of that name in this class,
            // so renaming one without the other makes every call fail.
            this.Invoke("ReleaseLease", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginReleaseLease(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke has no attribute of its own. It reuses the metadata of the ReleaseLease
            // method found under the same name, so the two names must stay in step.
            return this.BeginInvoke("ReleaseLease", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndReleaseLease(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one returned by the matching BeginReleaseLease. A SOAP
            // fault from the server is thrown here, not at Begin.
            this.EndInvoke(asyncResult);
        }
        
        public void ReleaseLeaseAsync(ManagedObjectReference _this) {
            // With a null userState, no state comes back in the event args to tell concurrent
            // calls apart.
            this.ReleaseLeaseAsync(_this, null);
        }
        
        public void ReleaseLeaseAsync(ManagedObjectReference _this, object userState) {
            if ((this.ReleaseLeaseOperationCompleted == null)) {
                // The callback delegate is built on first use and kept in the field, so later
                // calls reuse the same instance instead of allocating a new one.
                this.ReleaseLeaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseLeaseOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the SynchronizationContext
            // that is current at this call, so the Completed event runs there (for example on a UI
            // thread), not on the I/O thread. userState comes back in the event args and is the
            // value CancelAsync takes to cancel this call.
            this.InvokeAsync("ReleaseLease", new object[] {
                        _this}, this.ReleaseLeaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is raised only when a handler is attached. With no subscriber the outcome,
        /// including any error, is dropped.
        /// </summary>
        private void OnReleaseLeaseOperationCompleted(object arg) {
            if ((this.ReleaseLeaseCompleted != null)) {
                // arg is the InvokeCompletedEventArgs the base class posted for this operation, so
                // the cast matches what InvokeAsync queued.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only the error, cancel flag and user state are
                // passed on, and Results is not read.
                this.ReleaseLeaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No client-side check is made on startBlock or numBlocks. For example, startBlock 100 and
        /// numBlocks 8 reach the server as exactly those numbers, and zero or negative values are
        /// sent as well. assureValid, being a bool, is always written, including when false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskBlockInfo LeaseAllocateBlocks(ManagedObjectReference _this, long startBlock, long numBlocks, bool assureValid) {
            // Items are serialized by position against this method's parameter list. Adding or
            // reordering a parameter needs the same change here, in BeginLeaseAllocateBlocks and
            // in LeaseAllocateBlocksAsync, or values land in the wrong elements.
            object[] results = this.Invoke("LeaseAllocateBlocks", new object[] {
                        _this,
                        startBlock,
                        numBlocks,
                        assureValid});
            // Invoke puts the "returnval" element first in the array. This operation has no out
            // parameters, so there is nothing after it. A null result casts to null without
            // throwing.
            return ((HostDiskBlockInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginLeaseAllocateBlocks(ManagedObjectReference _this, long startBlock, long numBlocks, bool assureValid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LeaseAllocateBlocks", new object[] {
                        _this,
                        startBlock,
                        numBlocks,
                        assureValid}, callback, asyncState);
        }
        
        public HostDiskBlockInfo EndLeaseAllocateBlocks(System.IAsyncResult asyncResult) {
            // The results array is read only after EndInvoke returns without throwing. A fault
            // surfaces as an exception, so results[0] is never reached on failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskBlockInfo)(results[0]));
        }
        
        public void LeaseAllocateBlocksAsync(ManagedObjectReference _this, long startBlock, long numBlocks, bool assureValid) {
            this.LeaseAllocateBlocksAsync(_this, startBlock, numBlocks, assureValid, null);
        }
        
        public void LeaseAllocateBlocksAsync(ManagedObjectReference _this, long startBlock, long numBlocks, bool assureValid, object userState) {
            if ((this.LeaseAllocateBlocksOperationCompleted == null)) {
                this.LeaseAllocateBlocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaseAllocateBlocksOperationCompleted);
            }
            this.InvokeAsync("LeaseAllocateBlocks", new object[] {
                        _this,
                        startBlock,
                        numBlocks,
                        assureValid}, this.LeaseAllocateBlocksOperationCompleted, userState);
        }
        
        private void OnLeaseAllocateBlocksOperationCompleted(object arg) {
            if ((this.LeaseAllocateBlocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is carried into the typed args so the subscriber can reach the returned
                // HostDiskBlockInfo. Error is passed alongside, so a failed call still raises the
                // event.
                this.LeaseAllocateBlocksCompleted(this, new LeaseAllocateBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The block range is sent unchanged, as in LeaseAllocateBlocks. fillZero is a value type,
        /// so an element is written for false as well as true. The server's reply carries no value,
        /// so the method returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LeaseClearLazyZero(ManagedObjectReference _this, long startBlock, long numBlocks, bool fillZero) {
            this.Invoke("LeaseClearLazyZero", new object[] {
                        _this,
                        startBlock,
                        numBlocks,
                        fillZero});
        }
        
        public System.IAsyncResult BeginLeaseClearLazyZero(ManagedObjectReference _this, long startBlock, long numBlocks, bool fillZero, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LeaseClearLazyZero", new object[] {
                        _this,
                        startBlock,
                        numBlocks,
                        fillZero}, callback, asyncState);
        }
        
        public void EndLeaseClearLazyZero(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void LeaseClearLazyZeroAsync(ManagedObjectReference _this, long startBlock, long numBlocks, bool fillZero) {
            this.LeaseClearLazyZeroAsync(_this, startBlock, numBlocks, fillZero, null);
        }
        
        public void LeaseClearLazyZeroAsync(ManagedObjectReference _this, long startBlock, long numBlocks, bool fillZero, object userState) {
            if ((this.LeaseClearLazyZeroOperationCompleted == null)) {
                this.LeaseClearLazyZeroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaseClearLazyZeroOperationCompleted);
            }
            this.InvokeAsync("LeaseClearLazyZero", new object[] {
                        _this,
                        startBlock,
                        numBlocks,
                        fillZero}, this.LeaseClearLazyZeroOperationCompleted, userState);
        }
        
        private void OnLeaseClearLazyZeroOperationCompleted(object arg) {
            if ((this.LeaseClearLazyZeroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LeaseClearLazyZeroCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// mapStart and mapLength are sent as given, without range checks. The reply is read as a
        /// HostDiskBlockInfo, the same type LeaseAllocateBlocks returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskBlockInfo LeaseMapDiskRegion(ManagedObjectReference _this, long mapStart, long mapLength) {
            object[] results = this.Invoke("LeaseMapDiskRegion", new object[] {
                        _this,
                        mapStart,
                        mapLength});
            return ((HostDiskBlockInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginLeaseMapDiskRegion(ManagedObjectReference _this, long mapStart, long mapLength, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LeaseMapDiskRegion", new object[] {
                        _this,
                        mapStart,
                        mapLength}, callback, asyncState);
        }
        
        public HostDiskBlockInfo EndLeaseMapDiskRegion(System.IAsyncResult asyncResult) {
            // Reading results[0] assumes EndInvoke returned normally. A server fault is thrown by
            // EndInvoke before this line.
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskBlockInfo)(results[0]));
        }
        
        public void LeaseMapDiskRegionAsync(ManagedObjectReference _this, long mapStart, long mapLength) {
            this.LeaseMapDiskRegionAsync(_this, mapStart, mapLength, null);
        }
        
        public void LeaseMapDiskRegionAsync(ManagedObjectReference _this, long mapStart, long mapLength, object userState) {
            if ((this.LeaseMapDiskRegionOperationCompleted == null)) {
                this.LeaseMapDiskRegionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaseMapDiskRegionOperationCompleted);
            }
            this.InvokeAsync("LeaseMapDiskRegion", new object[] {
                        _this,
                        mapStart,
                        mapLength}, this.LeaseMapDiskRegionOperationCompleted, userState);
        }
        
        private void OnLeaseMapDiskRegionOperationCompleted(object arg) {
            if ((this.LeaseMapDiskRegionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the typed args can expose the HostDiskBlockInfo from the
                // reply.
                this.LeaseMapDiskRegionCompleted(this, new LeaseMapDiskRegionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// snapshot and diskPath are reference types with no nullable setting. If either is null,
        /// XmlSerializer leaves its element out of the request rather than sending an explicit nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskManagerLeaseInfo AcquireLease(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath) {
            // The order _this, snapshot, diskPath is the order of the child elements in the
            // request. It must match the parameter list above.
            object[] results = this.Invoke("AcquireLease", new object[] {
                        _this,
                        snapshot,
                        diskPath});
            // The reply is cast to HostDiskManagerLeaseInfo. A reply of any other type throws
            // InvalidCastException here.
            return ((HostDiskManagerLeaseInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireLease(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireLease", new object[] {
                        _this,
                        snapshot,
                        diskPath}, callback, asyncState);
        }
        
        public HostDiskManagerLeaseInfo EndAcquireLease(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Cast as in AcquireLease. The IAsyncResult must come from BeginAcquireLease, not from
            // another Begin call.
            return ((HostDiskManagerLeaseInfo)(results[0]));
        }
        
        public void AcquireLeaseAsync(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath) {
            this.AcquireLeaseAsync(_this, snapshot, diskPath, null);
        }
        
        public void AcquireLeaseAsync(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath, object userState) {
            if ((this.AcquireLeaseOperationCompleted == null)) {
                this.AcquireLeaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireLeaseOperationCompleted);
            }
            this.InvokeAsync("AcquireLease", new object[] {
                        _this,
                        snapshot,
                        diskPath}, this.AcquireLeaseOperationCompleted, userState);
        }
        
        private void OnAcquireLeaseOperationCompleted(object arg) {
            if ((this.AcquireLeaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the results array, whose first item is the returned
                // HostDiskManagerLeaseInfo.
                this.AcquireLeaseCompleted(this, new AcquireLeaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is its own operation, not an overload of AcquireLease. It keeps a separate name
        /// because the base class finds methods by name, and two C# overloads sharing one name
        /// would make that lookup ambiguous. It differs only in sending readOnly as an extra
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostDiskManagerLeaseInfo AcquireLeaseExt(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath, bool readOnly) {
            // readOnly goes last, after diskPath, matching the parameter order of this method.
            object[] results = this.Invoke("AcquireLeaseExt", new object[] {
                        _this,
                        snapshot,
                        diskPath,
                        readOnly});
            return ((HostDiskManagerLeaseInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireLeaseExt(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath, bool readOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireLeaseExt", new object[] {
                        _this,
                        snapshot,
                        diskPath,
                        readOnly}, callback, asyncState);
        }
        
        public HostDiskManagerLeaseInfo EndAcquireLeaseExt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HostDiskManagerLeaseInfo)(results[0]));
        }
        
        public void AcquireLeaseExtAsync(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath, bool readOnly) {
            this.AcquireLeaseExtAsync(_this, snapshot, diskPath, readOnly, null);
        }
        
        public void AcquireLeaseExtAsync(ManagedObjectReference _this, ManagedObjectReference snapshot, string diskPath, bool readOnly, object userState) {
            if ((this.AcquireLeaseExtOperationCompleted == null)) {
                this.AcquireLeaseExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireLeaseExtOperationCompleted);
            }
            this.InvokeAsync("AcquireLeaseExt", new object[] {
                        _this,
                        snapshot,
                        diskPath,
                        readOnly}, this.AcquireLeaseExtOperationCompleted, userState);
        }
        
        private void OnAcquireLeaseExtOperationCompleted(object arg) {
            if ((this.AcquireLeaseExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same as AcquireLease completion, with its own event args type for the Ext
                // operation.
                this.AcquireLeaseExtCompleted(this, new AcquireLeaseExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only _this is sent, so the request element has a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenewAllLeases(ManagedObjectReference _this) {
            this.Invoke("RenewAllLeases", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRenewAllLeases(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenewAllLeases", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndRenewAllLeases(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RenewAllLeasesAsync(ManagedObjectReference _this) {
            this.RenewAllLeasesAsync(_this, null);
        }
        
        public void RenewAllLeasesAsync(ManagedObjectReference _this, object userState) {
            if ((this.RenewAllLeasesOperationCompleted == null)) {
                this.RenewAllLeasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenewAllLeasesOperationCompleted);
            }
            this.InvokeAsync("RenewAllLeases", new object[] {
                        _this}, this.RenewAllLeasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler is attached. Errors reach the subscriber through the Error
        /// property rather than as a thrown exception.
        /// </summary>
        private void OnRenewAllLeasesOperationCompleted(object arg) {
            if ((this.RenewAllLeasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RenewAllLeasesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// configInfo is serialized whole by XmlSerializer using the attributes on
        /// HostEsxAgentHostManagerConfigInfo. A null configInfo leaves the element out of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EsxAgentHostManagerUpdateConfig(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo) {
            this.Invoke("EsxAgentHostManagerUpdateConfig", new object[] {
                        _this,
                        configInfo});
        }
        
        public System.IAsyncResult BeginEsxAgentHostManagerUpdateConfig(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EsxAgentHostManagerUpdateConfig", new object[] {
                        _this,
                        configInfo}, callback, asyncState);
        }
        
        public void EndEsxAgentHostManagerUpdateConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void EsxAgentHostManagerUpdateConfigAsync(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo) {
            this.EsxAgentHostManagerUpdateConfigAsync(_this, configInfo, null);
        }
        
        public void EsxAgentHostManagerUpdateConfigAsync(ManagedObjectReference _this, HostEsxAgentHostManagerConfigInfo configInfo, object userState) {
            if ((this.EsxAgentHostManagerUpdateConfigOperationCompleted == null)) {
                this.EsxAgentHostManagerUpdateConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEsxAgentHostManagerUpdateConfigOperationCompleted);
            }
            this.InvokeAsync("EsxAgentHostManagerUpdateConfig", new object[] {
                        _this,
                        configInfo}, this.EsxAgentHostManagerUpdateConfigOperationCompleted, userState);
        }
        
        private void OnEsxAgentHostManagerUpdateConfigOperationCompleted(object arg) {
            if ((this.EsxAgentHostManagerUpdateConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // configInfo is not echoed back. The event carries only error, cancel flag and
                // user state.
                this.EsxAgentHostManagerUpdateConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The "_Task" suffix is part of the operation name and must stay in the Invoke string, the
        /// Begin string and the Async string alike. The reply is read as a ManagedObjectReference
        /// from "returnval".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerRegisterSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, string cfgPath, string host) {
            // The five values are written in parameter order. host, cfgPath and instanceUuid are
            // strings, so each one that is null is left out of the request.
            object[] results = this.Invoke("FTManagerRegisterSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid,
                        cfgPath,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFTManagerRegisterSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, string cfgPath, string host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerRegisterSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid,
                        cfgPath,
                        host}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFTManagerRegisterSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FTManagerRegisterSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, string cfgPath, string host) {
            this.FTManagerRegisterSecondaryVM_TaskAsync(_this, primary, instanceUuid, cfgPath, host, null);
        }
        
        public void FTManagerRegisterSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, string cfgPath, string host, object userState) {
            if ((this.FTManagerRegisterSecondaryVM_TaskOperationCompleted == null)) {
                this.FTManagerRegisterSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerRegisterSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("FTManagerRegisterSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid,
                        cfgPath,
                        host}, this.FTManagerRegisterSecondaryVM_TaskOperationCompleted, userState);
        }
        
        private void OnFTManagerRegisterSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.FTManagerRegisterSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array. Its first item is the returned
                // ManagedObjectReference.
                this.FTManagerRegisterSecondaryVM_TaskCompleted(this, new FTManagerRegisterSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern as FTManagerRegisterSecondaryVM_Task, with only primary and instanceUuid
        /// after _this.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerUnregisterSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            object[] results = this.Invoke("FTManagerUnregisterSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFTManagerUnregisterSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerUnregisterSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFTManagerUnregisterSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FTManagerUnregisterSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            this.FTManagerUnregisterSecondaryVM_TaskAsync(_this, primary, instanceUuid, null);
        }
        
        public void FTManagerUnregisterSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, object userState) {
            if ((this.FTManagerUnregisterSecondaryVM_TaskOperationCompleted == null)) {
                this.FTManagerUnregisterSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerUnregisterSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("FTManagerUnregisterSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, this.FTManagerUnregisterSecondaryVM_TaskOperationCompleted, userState);
        }
        
        private void OnFTManagerUnregisterSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.FTManagerUnregisterSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerUnregisterSecondaryVM_TaskCompleted(this, new FTManagerUnregisterSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same two arguments as FTManagerUnregisterSecondaryVM_Task under a different
        /// operation name. Only the name string tells the server which operation to run.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerMakePrimaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            object[] results = this.Invoke("FTManagerMakePrimaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginFTManagerMakePrimaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerMakePrimaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFTManagerMakePrimaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void FTManagerMakePrimaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            this.FTManagerMakePrimaryVM_TaskAsync(_this, primary, instanceUuid, null);
        }
        
        public void FTManagerMakePrimaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, object userState) {
            if ((this.FTManagerMakePrimaryVM_TaskOperationCompleted == null)) {
                this.FTManagerMakePrimaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerMakePrimaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("FTManagerMakePrimaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, this.FTManagerMakePrimaryVM_TaskOperationCompleted, userState);
        }
        
        private void OnFTManagerMakePrimaryVM_TaskOperationCompleted(object arg) {
            if ((this.FTManagerMakePrimaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerMakePrimaryVM_TaskCompleted(this, new FTManagerMakePrimaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vm is sent as a second element after _this. The reply carries no value, so the event
        /// uses plain AsyncCompletedEventArgs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FTManagerGoLivePeerVM(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.Invoke("FTManagerGoLivePeerVM", new object[] {
                        _this,
                        vm});
        }
        
        public System.IAsyncResult BeginFTManagerGoLivePeerVM(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerGoLivePeerVM", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        public void EndFTManagerGoLivePeerVM(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FTManagerGoLivePeerVMAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.FTManagerGoLivePeerVMAsync(_this, vm, null);
        }
        
        public void FTManagerGoLivePeerVMAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.FTManagerGoLivePeerVMOperationCompleted == null)) {
                this.FTManagerGoLivePeerVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerGoLivePeerVMOperationCompleted);
            }
            this.InvokeAsync("FTManagerGoLivePeerVM", new object[] {
                        _this,
                        vm}, this.FTManagerGoLivePeerVMOperationCompleted, userState);
        }
        
        private void OnFTManagerGoLivePeerVMOperationCompleted(object arg) {
            if ((this.FTManagerGoLivePeerVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerGoLivePeerVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
