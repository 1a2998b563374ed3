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
        public void SendEventToGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name, string eventID, object userState) {
            // The completion delegate is created on the first asynchronous call and kept in a
            // field, so every later call reuses the same instance.
            if ((this.SendEventToGuestOperationCompleted == null)) {
                this.SendEventToGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEventToGuestOperationCompleted);
            }
            // The first argument is sent as the element named _this, the object the operation is
            // addressed to. vm and the other references are separate elements after it.
            this.InvokeAsync("SendEventToGuest", new object[] {
                        _this,
                        vm,
                        name,
                        eventID}, this.SendEventToGuestOperationCompleted, userState);
        }
        
        private void OnSendEventToGuestOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped, including any error. The
            // asynchronous path never throws a failure to the caller.
            if ((this.sendEventToGuestCompleted != null)) {
                // InvokeAsync always hands its completion callback an InvokeCompletedEventArgs,
                // which is why this cast does not need a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the decoded response array. The typed event args expose the value
                // that Invoke would have returned at index 0.
                this.sendEventToGuestCompleted(this, new SendEventToGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineNamespaceManagerEventList FetchEventsFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, string name) {
            // Invoke finds the method by this string and pairs the array with its parameters by
            // position. The string must therefore equal the name of a method in this class that
            // carries SoapDocumentMethod, and the array must follow that method's parameter order.
            // With Wrapped style, the method name is also the request element name, so renaming
            // the method changes the message the server receives.
            object[] results = this.Invoke("FetchEventsFromGuest", new object[] {
                        _this,
                        vm,
                        name});
            // Invoke puts the return value at index 0 of the array. The value is read from the
            // response element named by the XmlElement("returnval") attribute on the return, so
            // changing that name breaks the mapping of the response.
            return ((VirtualMachineNamespaceManagerEventList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchEventsFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, string name, System.AsyncCallback callback, object asyncState) {
            // The callback passed here is not marshalled to the caller's synchronization context,
            // unlike the completion of FetchEventsFromGuestAsync. It must call
            // EndFetchEventsFromGuest to get the result or the error.
            return this.BeginInvoke("FetchEventsFromGuest", new object[] {
                        _this,
                        vm,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineNamespaceManagerEventList EndFetchEventsFromGuest(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult returned by the matching Begin call. It
            // blocks until the call finishes and rethrows any failure. Its array has the same
            // shape as that of Invoke, with the return value at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineNamespaceManagerEventList)(results[0]));
        }
        
        /// <remarks/>
        public void FetchEventsFromGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name) {
            // This overload passes a null userState, so the completed event carries a null
            // UserState. A handler shared by several calls then cannot tell them apart.
            this.FetchEventsFromGuestAsync(_this, vm, name, null);
        }
        
        /// <remarks/>
        public void FetchEventsFromGuestAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name, object userState) {
            if ((this.FetchEventsFromGuestOperationCompleted == null)) {
                this.FetchEventsFromGuestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchEventsFromGuestOperationCompleted);
            }
            // InvokeAsync captures the synchronization context current at this call, if any, and
            // posts the completion through it. A UI caller therefore gets its completed event on
            // its own thread.
            this.InvokeAsync("FetchEventsFromGuest", new object[] {
                        _this,
                        vm,
                        name}, this.FetchEventsFromGuestOperationCompleted, userState);
        }
        
        private void OnFetchEventsFromGuestOperationCompleted(object arg) {
            if ((this.fetchEventsFromGuestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchEventsFromGuestCompleted(this, new FetchEventsFromGuestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateData(ManagedObjectReference _this, ManagedObjectReference vm, string name, [System.Xml.Serialization.XmlElementAttribute("request")] VirtualMachineNamespaceManagerDataSpec[] request) {
            // No value comes back, so the result array is ignored. A SOAP fault from the server
            // still surfaces here as a SoapException thrown by Invoke.
            this.Invoke("UpdateData", new object[] {
                        _this,
                        vm,
                        name,
                        request});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateData(ManagedObjectReference _this, ManagedObjectReference vm, string name, VirtualMachineNamespaceManagerDataSpec[] request, System.AsyncCallback callback, object asyncState) {
            // request is written as repeated request elements. A null or empty array sends none,
            // so the server sees the same message in both cases.
            return this.BeginInvoke("UpdateData", new object[] {
                        _this,
                        vm,
                        name,
                        request}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateData(System.IAsyncResult asyncResult) {
            // The call has no result, but EndInvoke is still the only place a Begin caller learns
            // that the call failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDataAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name, VirtualMachineNamespaceManagerDataSpec[] request) {
            this.UpdateDataAsync(_this, vm, name, request, null);
        }
        
        /// <remarks/>
        public void UpdateDataAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name, VirtualMachineNamespaceManagerDataSpec[] request, object userState) {
            // The delegate is built on first use and reused for every later UpdateDataAsync call.
            if ((this.UpdateDataOperationCompleted == null)) {
                this.UpdateDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataOperationCompleted);
            }
            this.InvokeAsync("UpdateData", new object[] {
                        _this,
                        vm,
                        name,
                        request}, this.UpdateDataOperationCompleted, userState);
        }
        
        private void OnUpdateDataOperationCompleted(object arg) {
            if ((this.updateDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateData has no return value, so the plain AsyncCompletedEventArgs is used and
                // Results is not passed on. A failure shows up only in Error.
                this.updateDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineNamespaceManagerQueryResult RetrieveData(ManagedObjectReference _this, ManagedObjectReference vm, string name, [System.Xml.Serialization.XmlElementAttribute("keys")] string[] keys, string nextQuery) {
            // keys is written as repeated keys elements, one per entry. A null or empty array
            // sends no keys element at all. A null nextQuery is also omitted, not sent as an empty
            // element.
            object[] results = this.Invoke("RetrieveData", new object[] {
                        _this,
                        vm,
                        name,
                        keys,
                        nextQuery});
            return ((VirtualMachineNamespaceManagerQueryResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveData(ManagedObjectReference _this, ManagedObjectReference vm, string name, string[] keys, string nextQuery, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveData", new object[] {
                        _this,
                        vm,
                        name,
                        keys,
                        nextQuery}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineNamespaceManagerQueryResult EndRetrieveData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineNamespaceManagerQueryResult)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveDataAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name, string[] keys, string nextQuery) {
            this.RetrieveDataAsync(_this, vm, name, keys, nextQuery, null);
        }
        
        /// <remarks/>
        public void RetrieveDataAsync(ManagedObjectReference _this, ManagedObjectReference vm, string name, string[] keys, string nextQuery, object userState) {
            // The same lazily created delegate serves all RetrieveDataAsync calls on this client.
            if ((this.RetrieveDataOperationCompleted == null)) {
                this.RetrieveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDataOperationCompleted);
            }
            this.InvokeAsync("RetrieveData", new object[] {
                        _this,
                        vm,
                        name,
                        keys,
                        nextQuery}, this.RetrieveDataOperationCompleted, userState);
        }
        
        private void OnRetrieveDataOperationCompleted(object arg) {
            if ((this.retrieveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveDataCompleted(this, new RetrieveDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Pause(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Pause returns nothing. A successful return means the server replied without a fault,
            // and a fault is thrown as a SoapException.
            this.Invoke("Pause", new object[] {
                        _this,
                        vm});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPause(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Pause", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPause(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void PauseAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.PauseAsync(_this, vm, null);
        }
        
        /// <remarks/>
        public void PauseAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.PauseOperationCompleted == null)) {
                this.PauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPauseOperationCompleted);
            }
            // userState is returned in the completed event's UserState so the handler can match
            // the reply to this request.
            this.InvokeAsync("Pause", new object[] {
                        _this,
                        vm}, this.PauseOperationCompleted, userState);
        }
        
        private void OnPauseOperationCompleted(object arg) {
            if ((this.pauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pauseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Unpause(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Unpause takes the same two arguments as Pause, and in the same order, since both are
            // matched by position.
            this.Invoke("Unpause", new object[] {
                        _this,
                        vm});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnpause(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Unpause", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnpause(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnpauseAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.UnpauseAsync(_this, vm, null);
        }
        
        /// <remarks/>
        public void UnpauseAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.UnpauseOperationCompleted == null)) {
                this.UnpauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnpauseOperationCompleted);
            }
            this.InvokeAsync("Unpause", new object[] {
                        _this,
                        vm}, this.UnpauseOperationCompleted, userState);
        }
        
        private void OnUnpauseOperationCompleted(object arg) {
            if ((this.unpauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unpauseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnPaused_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            // The reply is a reference to a server object, not the outcome of powering on.
            // Anything beyond the reference has to be obtained through it with further calls.
            object[] results = this.Invoke("PowerOnPaused_Task", new object[] {
                        _this,
                        vm,
                        host});
            // A response without a returnval element leaves index 0 null, so the cast yields null
            // rather than throwing.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPowerOnPaused_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PowerOnPaused_Task", new object[] {
                        _this,
                        vm,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndPowerOnPaused_Task(System.IAsyncResult asyncResult) {
            // The IAsyncResult must come from BeginPowerOnPaused_Task. Passing one from another
            // Begin method mismatches the expected response.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void PowerOnPaused_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            this.PowerOnPaused_TaskAsync(_this, vm, host, null);
        }
        
        /// <remarks/>
        public void PowerOnPaused_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, object userState) {
            if ((this.PowerOnPaused_TaskOperationCompleted == null)) {
                this.PowerOnPaused_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnPaused_TaskOperationCompleted);
            }
            this.InvokeAsync("PowerOnPaused_Task", new object[] {
                        _this,
                        vm,
                        host}, this.PowerOnPaused_TaskOperationCompleted, userState);
        }
        
        private void OnPowerOnPaused_TaskOperationCompleted(object arg) {
            // With nothing assigned to anq, the outcome of PowerOnPaused_Task, including any
            // error, is discarded without notice.
            if ((this.anq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anq(this, new PowerOnPaused_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, [System.Xml.Serialization.XmlIgnoreAttribute()] bool suppressPowerOnSpecified) {
            // suppressPowerOnSpecified is marked XmlIgnore, so it never becomes an element of its
            // own. XmlSerializer treats it as the presence flag for suppressPowerOn. When the flag
            // is false, the suppressPowerOn element is left out of the request whatever its value,
            // so passing true without also setting the flag sends no suppression at all.
            object[] results = this.Invoke("RevertToSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified});
            // The reply is only a reference. Whether the revert succeeded has to be learned
            // through that reference, not from this call returning.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, System.AsyncCallback callback, object asyncState) {
            // The flag must sit in the same slot as in the RevertToSnapshot_Task parameter list.
            // The serializer matches array entries to that method's parameters by position, not by
            // name, so swapping two bools here silently swaps their meaning on the wire.
            return this.BeginInvoke("RevertToSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRevertToSnapshot_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RevertToSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified) {
            this.RevertToSnapshot_TaskAsync(_this, host, suppressPowerOn, suppressPowerOnSpecified, null);
        }
        
        /// <remarks/>
        public void RevertToSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn, bool suppressPowerOnSpecified, object userState) {
            if ((this.RevertToSnapshot_TaskOperationCompleted == null)) {
                this.RevertToSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertToSnapshot_TaskOperationCompleted);
            }
            this.InvokeAsync("RevertToSnapshot_Task", new object[] {
                        _this,
                        host,
                        suppressPowerOn,
                        suppressPowerOnSpecified}, this.RevertToSnapshot_TaskOperationCompleted, userState);
        }
        
        private void OnRevertToSnapshot_TaskOperationCompleted(object arg) {
            // With nothing assigned to anr, the outcome, including a fault, is discarded.
            if ((this.anr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anr(this, new RevertToSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool consolidate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool consolidateSpecified) {
            // consolidateSpecified is the presence flag for consolidate. When it is false the
            // consolidate element is omitted and the server's default applies. removeChildren has
            // no such flag, so it is always sent, even when false.
            object[] results = this.Invoke("RemoveSnapshot_Task", new object[] {
                        _this,
                        removeChildren,
                        consolidate,
                        consolidateSpecified});
            // As with the other _Task calls, returning here does not mean the removal has
            // finished.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool consolidate, bool consolidateSpecified, System.AsyncCallback callback, object asyncState) {
            // As in RemoveSnapshot_Task, consolidate reaches the wire only when
            // consolidateSpecified is true.
            return this.BeginInvoke("RemoveSnapshot_Task", new object[] {
                        _this,
                        removeChildren,
                        consolidate,
                        consolidateSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRemoveSnapshot_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveSnapshot_TaskAsync(ManagedObjectReference _this, bool removeChildren, bool consolidate, bool consolidateSpecified) {
            this.RemoveSnapshot_TaskAsync(_this, removeChildren, consolidate, consolidateSpecified, null);
        }
        
        /// <remarks/>
        public void RemoveSnapshot_TaskAsync(ManagedObjectReference _this, bool removeChildren, bool consolidate, bool consolidateSpecified, object userState) {
            // The delegate is created once per client instance and reused for every later
            // asynchronous removal.
            if ((this.RemoveSnapshot_TaskOperationCompleted == null)) {
                this.RemoveSnapshot_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSnapshot_TaskOperationCompleted);
            }
            this.InvokeAsync("RemoveSnapshot_Task", new object[] {
                        _this,
                        removeChildren,
                        consolidate,
                        consolidateSpecified}, this.RemoveSnapshot_TaskOperationCompleted, userState);
        }
        
        private void OnRemoveSnapshot_TaskOperationCompleted(object arg) {
            // With nothing assigned to ans, the outcome, including a fault, is discarded.
            if ((this.ans != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ans(this, new RemoveSnapshot_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameSnapshot(ManagedObjectReference _this, string name, string description) {
            // A null name or description is left out of the request rather than sent empty. What
            // the server does with an omitted value is decided on its side.
            this.Invoke("RenameSnapshot", new object[] {
                        _this,
                        name,
                        description});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenameSnapshot(ManagedObjectReference _this, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameSnapshot", new object[] {
                        _this,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenameSnapshot(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RenameSnapshotAsync(ManagedObjectReference _this, string name, string description) {
            this.RenameSnapshotAsync(_this, name, description, null);
        }
        
        /// <remarks/>
        public void RenameSnapshotAsync(ManagedObjectReference _this, string name, string description, object userState) {
            if ((this.RenameSnapshotOperationCompleted == null)) {
                this.RenameSnapshotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameSnapshotOperationCompleted);
            }
            this.InvokeAsync("RenameSnapshot", new object[] {
                        _this,
                        name,
                        description}, this.RenameSnapshotOperationCompleted, userState);
        }
        
        private void OnRenameSnapshotOperationCompleted(object arg) {
            if ((this.renameSnapshotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // RenameSnapshot has no return value, so only Error, Cancelled and UserState are
                // passed on.
                this.renameSnapshotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateLinkedClone_Task(ManagedObjectReference _this, string vmName, string dsPath, bool overwrite) {
            // overwrite has no Specified flag, so false is always sent explicitly rather than
            // omitted.
            object[] results = this.Invoke("CreateLinkedClone_Task", new object[] {
                        _this,
                        vmName,
                        dsPath,
                        overwrite});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateLinkedClone_Task(ManagedObjectReference _this, string vmName, string dsPath, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateLinkedClone_Task", new object[] {
                        _this,
                        vmName,
                        dsPath,
                        overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateLinkedClone_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateLinkedClone_TaskAsync(ManagedObjectReference _this, string vmName, string dsPath, bool overwrite) {
            this.CreateLinkedClone_TaskAsync(_this, vmName, dsPath, overwrite, null);
        }
        
        /// <remarks/>
        public void CreateLinkedClone_TaskAsync(ManagedObjectReference _this, string vmName, string dsPath, bool overwrite, object userState) {
            // The delegate is cached after the first call. Later calls reuse it and only the
            // userState differs.
            if ((this.CreateLinkedClone_TaskOperationCompleted == null)) {
                this.CreateLinkedClone_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLinkedClone_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateLinkedClone_Task", new object[] {
                        _this,
                        vmName,
                        dsPath,
                        overwrite}, this.CreateLinkedClone_TaskOperationCompleted, userState);
        }
        
        private void OnCreateLinkedClone_TaskOperationCompleted(object arg) {
            // With nothing assigned to anu, the outcome, including a fault, is discarded.
            if ((this.anu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anu(this, new CreateLinkedClone_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportSnapshot(ManagedObjectReference _this) {
            // _this is the only argument. The array has one entry, and its order matters only for
            // matching the single parameter.
            object[] results = this.Invoke("ExportSnapshot", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportSnapshot(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportSnapshot", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndExportSnapshot(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ExportSnapshotAsync(ManagedObjectReference _this) {
            this.ExportSnapshotAsync(_this, null);
        }
        
        /// <remarks/>
        public void ExportSnapshotAsync(ManagedObjectReference _this, object userState) {
            if ((this.ExportSnapshotOperationCompleted == null)) {
                this.ExportSnapshotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportSnapshotOperationCompleted);
            }
            this.InvokeAsync("ExportSnapshot", new object[] {
                        _this}, this.ExportSnapshotOperationCompleted, userState);
        }
        
        private void OnExportSnapshotOperationCompleted(object arg) {
            // With no handler attached, the exported reference and any error are both discarded.
            if ((this.exportSnapshotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportSnapshotCompleted(this, new ExportSnapshotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckCompatibility_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, [System.Xml.Serialization.XmlElementAttribute("testType")] string[] testType) {
            // A null vm, host or pool reference is omitted from the request. testType is written
            // as repeated testType elements, and a null or empty array sends none.
            object[] results = this.Invoke("CheckCompatibility_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        testType});
            // The reply is a reference to a server object, not the compatibility result.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckCompatibility_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckCompatibility_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        testType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckCompatibility_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckCompatibility_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType) {
            this.CheckCompatibility_TaskAsync(_this, vm, host, pool, testType, null);
        }
        
        /// <remarks/>
        public void CheckCompatibility_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType, object userState) {
            if ((this.CheckCompatibility_TaskOperationCompleted == null)) {
                this.CheckCompatibility_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCompatibility_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckCompatibility_Task", new object[] {
                        _this,
                        vm,
                        host,
                        pool,
                        testType}, this.CheckCompatibility_TaskOperationCompleted, userState);
        }
        
        private void OnCheckCompatibility_TaskOperationCompleted(object arg) {
            // With nothing assigned to anw, the outcome, including a fault, is discarded.
            if ((this.anw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anw(this, new CheckCompatibility_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
