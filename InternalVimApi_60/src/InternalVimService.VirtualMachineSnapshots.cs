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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RevertToChildDisk_Task(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter) {
            // The string must equal this method's own name. Invoke looks up the serialization
            // metadata, including the SoapDocumentMethod attribute above, by that name, and in the
            // wrapped style the request element is named after the method too. The array must list
            // the arguments in parameter order, since each position is serialized as the parameter
            // at that index. The call blocks until the response arrives, and a server fault is
            // thrown as a SoapException.
            object[] results = this.Invoke("RevertToChildDisk_Task", new object[] {
                        _this,
                        childName,
                        childDatacenter,
                        parentName,
                        parentDatacenter});
            // The response holds a single part, the returnval element named by the return
            // attribute, so index 0 is the only slot. The cast matches the declared return type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRevertToChildDisk_Task(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter, System.AsyncCallback callback, object asyncState) {
            // The Begin, End and ...Async members carry no SOAP attributes of their own. They
            // borrow the metadata of the synchronous method named in the string, so every variant
            // must keep the same parameters in the same order.
            return this.BeginInvoke("RevertToChildDisk_Task", new object[] {
                        _this,
                        childName,
                        childDatacenter,
                        parentName,
                        parentDatacenter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRevertToChildDisk_Task(System.IAsyncResult asyncResult) {
            // EndInvoke needs the IAsyncResult returned by the matching Begin call. It waits if
            // the call has not finished, and any fault or transport error is thrown here, not from
            // Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RevertToChildDisk_TaskAsync(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter) {
            // With a null userState, this call cannot later be singled out by CancelAsync.
            this.RevertToChildDisk_TaskAsync(_this, childName, childDatacenter, parentName, parentDatacenter, null);
        }
        
        /// <remarks/>
        public void RevertToChildDisk_TaskAsync(ManagedObjectReference _this, string childName, ManagedObjectReference childDatacenter, string parentName, ManagedObjectReference parentDatacenter, object userState) {
            // The callback delegate is built once on first use and reused for every later call. If
            // two threads race here, both delegates target the same handler, so either outcome
            // works.
            if ((this.RevertToChildDisk_TaskOperationCompleted == null)) {
                this.RevertToChildDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertToChildDisk_TaskOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // below is posted back to it, for example a UI thread. A non-null userState is the key
            // CancelAsync uses, so it must differ from every call on this proxy still outstanding.
            this.InvokeAsync("RevertToChildDisk_Task", new object[] {
                        _this,
                        childName,
                        childDatacenter,
                        parentName,
                        parentDatacenter}, this.RevertToChildDisk_TaskOperationCompleted, userState);
        }
        
        private void OnRevertToChildDisk_TaskOperationCompleted(object arg) {
            // The event is read only when the call completes. If nothing is subscribed at that
            // moment, the result and any error are dropped without notice.
            if ((this.RevertToChildDisk_TaskCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, which is
                // why the unchecked cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation flag and userState pass through unchanged. Turning
                // Results into a typed value is left to the event-args class.
                this.RevertToChildDisk_TaskCompleted(this, new RevertToChildDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConsolidateDisks_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("name")] VirtualDiskManagerDiskUnit[] name, bool unlink) {
            // XmlElement("name") on the array writes each unit as a separate name element, with no
            // wrapping element around them. A null array and an empty one both send no name
            // elements.
            object[] results = this.Invoke("ConsolidateDisks_Task", new object[] {
                        _this,
                        name,
                        unlink});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsolidateDisks_Task(ManagedObjectReference _this, VirtualDiskManagerDiskUnit[] name, bool unlink, System.AsyncCallback callback, object asyncState) {
            // Begin returns at once, and the callback, if given, is not posted back to the
            // caller's synchronization context the way the ...Async form's completion is.
            return this.BeginInvoke("ConsolidateDisks_Task", new object[] {
                        _this,
                        name,
                        unlink}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndConsolidateDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ConsolidateDisks_TaskAsync(ManagedObjectReference _this, VirtualDiskManagerDiskUnit[] name, bool unlink) {
            this.ConsolidateDisks_TaskAsync(_this, name, unlink, null);
        }
        
        /// <remarks/>
        public void ConsolidateDisks_TaskAsync(ManagedObjectReference _this, VirtualDiskManagerDiskUnit[] name, bool unlink, object userState) {
            if ((this.ConsolidateDisks_TaskOperationCompleted == null)) {
                this.ConsolidateDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsolidateDisks_TaskOperationCompleted);
            }
            this.InvokeAsync("ConsolidateDisks_Task", new object[] {
                        _this,
                        name,
                        unlink}, this.ConsolidateDisks_TaskOperationCompleted, userState);
        }
        
        private void OnConsolidateDisks_TaskOperationCompleted(object arg) {
            if ((this.ConsolidateDisks_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsolidateDisks_TaskCompleted(this, new ConsolidateDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportUnmanagedSnapshot(ManagedObjectReference _this, string vdisk, ManagedObjectReference datacenter, string vvolId) {
            // The method is void and has no return attribute, so nothing from the response body is
            // kept. Failure shows up only as a thrown exception.
            this.Invoke("ImportUnmanagedSnapshot", new object[] {
                        _this,
                        vdisk,
                        datacenter,
                        vvolId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportUnmanagedSnapshot(ManagedObjectReference _this, string vdisk, ManagedObjectReference datacenter, string vvolId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportUnmanagedSnapshot", new object[] {
                        _this,
                        vdisk,
                        datacenter,
                        vvolId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndImportUnmanagedSnapshot(System.IAsyncResult asyncResult) {
            // Call this even though nothing is returned, because it is where a server fault for
            // the Begin call is thrown. Skipping it means such errors go unseen.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ImportUnmanagedSnapshotAsync(ManagedObjectReference _this, string vdisk, ManagedObjectReference datacenter, string vvolId) {
            this.ImportUnmanagedSnapshotAsync(_this, vdisk, datacenter, vvolId, null);
        }
        
        /// <remarks/>
        public void ImportUnmanagedSnapshotAsync(ManagedObjectReference _this, string vdisk, ManagedObjectReference datacenter, string vvolId, object userState) {
            if ((this.ImportUnmanagedSnapshotOperationCompleted == null)) {
                this.ImportUnmanagedSnapshotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportUnmanagedSnapshotOperationCompleted);
            }
            this.InvokeAsync("ImportUnmanagedSnapshot", new object[] {
                        _this,
                        vdisk,
                        datacenter,
                        vvolId}, this.ImportUnmanagedSnapshotOperationCompleted, userState);
        }
        
        private void OnImportUnmanagedSnapshotOperationCompleted(object arg) {
            if ((this.ImportUnmanagedSnapshotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result, so the plain AsyncCompletedEventArgs carries
                // only error, cancellation and state.
                this.ImportUnmanagedSnapshotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshStorageInfo(ManagedObjectReference _this) {
            this.Invoke("RefreshStorageInfo", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefreshStorageInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshStorageInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRefreshStorageInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RefreshStorageInfoAsync(ManagedObjectReference _this) {
            this.RefreshStorageInfoAsync(_this, null);
        }
        
        /// <remarks/>
        public void RefreshStorageInfoAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshStorageInfoOperationCompleted == null)) {
                this.RefreshStorageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshStorageInfoOperationCompleted);
            }
            this.InvokeAsync("RefreshStorageInfo", new object[] {
                        _this}, this.RefreshStorageInfoOperationCompleted, userState);
        }
        
        private void OnRefreshStorageInfoOperationCompleted(object arg) {
            if ((this.RefreshStorageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only error, cancellation and state reach
                // subscribers.
                this.RefreshStorageInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RetrieveBackupAgent(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveBackupAgent", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveBackupAgent(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveBackupAgent", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRetrieveBackupAgent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveBackupAgentAsync(ManagedObjectReference _this) {
            this.RetrieveBackupAgentAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveBackupAgentAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveBackupAgentOperationCompleted == null)) {
                this.RetrieveBackupAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveBackupAgentOperationCompleted);
            }
            this.InvokeAsync("RetrieveBackupAgent", new object[] {
                        _this}, this.RetrieveBackupAgentOperationCompleted, userState);
        }
        
        private void OnRetrieveBackupAgentOperationCompleted(object arg) {
            if ((this.RetrieveBackupAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveBackupAgentCompleted(this, new RetrieveBackupAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) {
            // memory and quiesce are plain bools with no Specified partner, so both are always
            // sent, false included. A null name or description leaves that element out instead.
            object[] results = this.Invoke("CreateSnapshot_Task", new object[] {
                        _this,
                        name,
                        description,
                        memory,
                        quiesce});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateSnapshot_Task", new object[] {
                        _this,
                        name,
                        description,
                        memory,
                        quiesce}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateSnapshot_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateSnapshot_TaskAsync(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) {
            this.CreateSnapshot_TaskAsync(_this, name, description, memory, quiesce, null);
        }
        
        /// <remarks/>
        public void CreateSnapshot_TaskAsync(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce, object userState) {
            if ((this.CreateSnapshot_TaskOperationCompleted == null)) {
                this.CreateSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSnapshot_TaskOperationCompleted);
            }
            // The argument order here must match the synchronous signature exactly, because both
            // use the same metadata. Swapping memory and quiesce would still compile but would
            // send each flag under the other's name.
            this.InvokeAsync("CreateSnapshot_Task", new object[] {
                        _this,
                        name,
                        description,
                        memory,
                        quiesce}, this.CreateSnapshot_TaskOperationCompleted, userState);
        }
        
        private void OnCreateSnapshot_TaskOperationCompleted(object arg) {
            if ((this.CreateSnapshot_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateSnapshot_TaskCompleted(this, new CreateSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, [System.Xml.Serialization.XmlIgnoreAttribute()] bool suppressPowerOnSpecified) {
            // suppressPowerOnSpecified is marked XmlIgnore, so it never appears on the wire
            // itself. Under the XmlSerializer "Specified" convention it decides whether
            // suppressPowerOn is written at all. (false, true) sends suppressPowerOn=false, while
            // (true, false) sends no suppressPowerOn element. It still needs its slot in this
            // array, because positions map one to one onto the method's parameters.
            object[] results = this.Invoke("RevertToCurrentSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, System.AsyncCallback callback, object asyncState) {
            // A null host leaves the host element out of the request. The two flags still travel
            // as a pair, exactly as in the synchronous call, and both keep their array slots.
            return this.BeginInvoke("RevertToCurrentSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRevertToCurrentSnapshot_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RevertToCurrentSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified) {
            this.RevertToCurrentSnapshot_TaskAsync(_this, host, suppressPowerOn, suppressPowerOnSpecified, null);
        }
        
        /// <remarks/>
        public void RevertToCurrentSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, object userState) {
            if ((this.RevertToCurrentSnapshot_TaskOperationCompleted == null)) {
                this.RevertToCurrentSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertToCurrentSnapshot_TaskOperationCompleted);
            }
            this.InvokeAsync("RevertToCurrentSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, this.RevertToCurrentSnapshot_TaskOperationCompleted, userState);
        }
        
        private void OnRevertToCurrentSnapshot_TaskOperationCompleted(object arg) {
            if ((this.RevertToCurrentSnapshot_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RevertToCurrentSnapshot_TaskCompleted(this, new RevertToCurrentSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveAllSnapshots_Task(ManagedObjectReference _this, bool consolidate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool consolidateSpecified) {
            // This uses the same "Specified" pairing as the revert call: consolidate is written
            // only when consolidateSpecified is true. Passing (true, false) leaves the element out
            // entirely, which is not the same request as sending consolidate=false.
            object[] results = this.Invoke("RemoveAllSnapshots_Task", new object[] {
                        _this,
                        consolidate,
                        consolidateSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveAllSnapshots_Task(ManagedObjectReference _this, bool consolidate, bool consolidateSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveAllSnapshots_Task", new object[] {
                        _this,
                        consolidate,
                        consolidateSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRemoveAllSnapshots_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveAllSnapshots_TaskAsync(ManagedObjectReference _this, bool consolidate, bool consolidateSpecified) {
            // This overload forwards the flags unchanged, so callers here also need
            // consolidateSpecified=true for consolidate to be sent.
            this.RemoveAllSnapshots_TaskAsync(_this, consolidate, consolidateSpecified, null);
        }
        
        /// <remarks/>
        public void RemoveAllSnapshots_TaskAsync(ManagedObjectReference _this, bool consolidate, bool consolidateSpecified, object userState) {
            if ((this.RemoveAllSnapshots_TaskOperationCompleted == null)) {
                this.RemoveAllSnapshots_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAllSnapshots_TaskOperationCompleted);
            }
            this.InvokeAsync("RemoveAllSnapshots_Task", new object[] {
                        _this,
                        consolidate,
                        consolidateSpecified}, this.RemoveAllSnapshots_TaskOperationCompleted, userState);
        }
        
        private void OnRemoveAllSnapshots_TaskOperationCompleted(object arg) {
            if ((this.RemoveAllSnapshots_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveAllSnapshots_TaskCompleted(this, new RemoveAllSnapshots_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConsolidateVMDisks_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("ConsolidateVMDisks_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsolidateVMDisks_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsolidateVMDisks_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndConsolidateVMDisks_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ConsolidateVMDisks_TaskAsync(ManagedObjectReference _this) {
            this.ConsolidateVMDisks_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void ConsolidateVMDisks_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.ConsolidateVMDisks_TaskOperationCompleted == null)) {
                this.ConsolidateVMDisks_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsolidateVMDisks_TaskOperationCompleted);
            }
            this.InvokeAsync("ConsolidateVMDisks_Task", new object[] {
                        _this}, this.ConsolidateVMDisks_TaskOperationCompleted, userState);
        }
        
        private void OnConsolidateVMDisks_TaskOperationCompleted(object arg) {
            if ((this.ConsolidateVMDisks_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsolidateVMDisks_TaskCompleted(this, new ConsolidateVMDisks_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EstimateStorageForConsolidateSnapshots_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("EstimateStorageForConsolidateSnapshots_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEstimateStorageForConsolidateSnapshots_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EstimateStorageForConsolidateSnapshots_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndEstimateStorageForConsolidateSnapshots_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void EstimateStorageForConsolidateSnapshots_TaskAsync(ManagedObjectReference _this) {
            this.EstimateStorageForConsolidateSnapshots_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void EstimateStorageForConsolidateSnapshots_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.EstimateStorageForConsolidateSnapshots_TaskOperationCompleted == null)) {
                this.EstimateStorageForConsolidateSnapshots_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstimateStorageForConsolidateSnapshots_TaskOperationCompleted);
            }
            this.InvokeAsync("EstimateStorageForConsolidateSnapshots_Task", new object[] {
                        _this}, this.EstimateStorageForConsolidateSnapshots_TaskOperationCompleted, userState);
        }
        
        private void OnEstimateStorageForConsolidateSnapshots_TaskOperationCompleted(object arg) {
            if ((this.EstimateStorageForConsolidateSnapshots_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EstimateStorageForConsolidateSnapshots_TaskCompleted(this, new EstimateStorageForConsolidateSnapshots_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec) {
            // spec goes out as one element that the serializer builds from spec's own members. A
            // null spec leaves the element out.
            object[] results = this.Invoke("ReconfigVM_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReconfigVM_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndReconfigVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec spec) {
            this.ReconfigVM_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void ReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec spec, object userState) {
            if ((this.ReconfigVM_TaskOperationCompleted == null)) {
                this.ReconfigVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigVM_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigVM_Task", new object[] {
                        _this,
                        spec}, this.ReconfigVM_TaskOperationCompleted, userState);
        }
        
        private void OnReconfigVM_TaskOperationCompleted(object arg) {
            if ((this.ReconfigVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReconfigVM_TaskCompleted(this, new ReconfigVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpgradeVM_Task(ManagedObjectReference _this, string version) {
            // A null version leaves the version element out of the request.
            object[] results = this.Invoke("UpgradeVM_Task", new object[] {
                        _this,
                        version});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpgradeVM_Task(ManagedObjectReference _this, string version, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeVM_Task", new object[] {
                        _this,
                        version}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUpgradeVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UpgradeVM_TaskAsync(ManagedObjectReference _this, string version) {
            this.UpgradeVM_TaskAsync(_this, version, null);
        }
        
        /// <remarks/>
        public void UpgradeVM_TaskAsync(ManagedObjectReference _this, string version, object userState) {
            if ((this.UpgradeVM_TaskOperationCompleted == null)) {
                this.UpgradeVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeVM_TaskOperationCompleted);
            }
            this.InvokeAsync("UpgradeVM_Task", new object[] {
                        _this,
                        version}, this.UpgradeVM_TaskOperationCompleted, userState);
        }
        
        private void OnUpgradeVM_TaskOperationCompleted(object arg) {
            if ((this.UpgradeVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeVM_TaskCompleted(this, new UpgradeVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
