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
        public void CloneVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, object userState) {
            // The completion delegate is built on the first async call and kept in a field, so
            // later calls reuse it instead of allocating one each time. Two callers racing here
            // would only each build a delegate to the same handler.
            if ((this.CloneVM_TaskOperationCompleted == null)) {
                this.CloneVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloneVM_TaskOperationCompleted);
            }
            // InvokeAsync finds the proxy method by this exact string, so it must match a method
            // in this class that carries SoapDocumentMethodAttribute. The array is bound to that
            // method's parameters by position, so _this, folder, name, spec must stay in this
            // order.
            this.InvokeAsync("CloneVM_Task", new object[] {
                        _this,
                        folder,
                        name,
                        spec}, this.CloneVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync runs this on the SynchronizationContext captured when the call started.
        /// Handlers attached from a UI thread therefore run back on that thread. The argument is
        /// the InvokeCompletedEventArgs that InvokeAsync builds.
        /// </summary>
        private void OnCloneVM_TaskOperationCompleted(object arg) {
            // The event is checked only when the call finishes. With no subscriber by then, the
            // result and any fault in invokeArgs.Error are dropped and nothing is thrown, so
            // attach the handler before the call can complete.
            if ((this.CloneVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A server fault
                // arrives in Error here rather than being thrown to the code that started the
                // call.
                this.CloneVM_TaskCompleted(this, new CloneVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateForkChild_Task(ManagedObjectReference _this, string name, VirtualMachineCreateChildSpec spec) {
            // The string names the method whose SOAP attributes describe the message, and the
            // array is matched to its parameters by position. Renaming the method without changing
            // the string breaks the call at run time, not at compile time.
            object[] results = this.Invoke("CreateForkChild_Task", new object[] {
                        _this,
                        name,
                        spec});
            // With the Wrapped style, the value read from the "returnval" element named above
            // comes first in the results array. The cast assumes that value deserializes as a
            // ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateForkChild_Task(ManagedObjectReference _this, string name, VirtualMachineCreateChildSpec spec, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once. The callback is not marshalled back to the caller's
            // SynchronizationContext, unlike the completion of CreateForkChild_TaskAsync.
            return this.BeginInvoke("CreateForkChild_Task", new object[] {
                        _this,
                        name,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateForkChild_Task(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the call is still running and rethrows here any fault the server
            // returned. Pass the IAsyncResult from BeginCreateForkChild_Task, since the result is
            // cast to that method's return type.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CreateForkChild_TaskAsync(ManagedObjectReference _this, string name, VirtualMachineCreateChildSpec spec) {
            // With a null userState, CancelAsync has no object by which to pick out this call.
            this.CreateForkChild_TaskAsync(_this, name, spec, null);
        }
        
        /// <remarks/>
        public void CreateForkChild_TaskAsync(ManagedObjectReference _this, string name, VirtualMachineCreateChildSpec spec, object userState) {
            // Each operation keeps its own delegate field, so a completion is routed to this
            // operation's event and not to another's.
            if ((this.CreateForkChild_TaskOperationCompleted == null)) {
                this.CreateForkChild_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateForkChild_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateForkChild_Task", new object[] {
                        _this,
                        name,
                        spec}, this.CreateForkChild_TaskOperationCompleted, userState);
        }
        
        private void OnCreateForkChild_TaskOperationCompleted(object arg) {
            if ((this.CreateForkChild_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type carries Results, so subscribers can read the returned reference
                // from it once Error is null.
                this.CreateForkChild_TaskCompleted(this, new CreateForkChild_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EnableForkParent_Task(ManagedObjectReference _this) {
            // A single-element array, since this operation takes only the managed object reference
            // it acts on.
            object[] results = this.Invoke("EnableForkParent_Task", new object[] {
                        _this});
            // The first result is the deserialized "returnval" element. The method has no out
            // parameters, so no further entries are read.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableForkParent_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableForkParent_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndEnableForkParent_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast to ManagedObjectReference must match the return type of
            // EnableForkParent_Task, because EndInvoke itself returns untyped objects.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void EnableForkParent_TaskAsync(ManagedObjectReference _this) {
            this.EnableForkParent_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void EnableForkParent_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.EnableForkParent_TaskOperationCompleted == null)) {
                // Created once per instance and then reused for every EnableForkParent_TaskAsync
                // call.
                this.EnableForkParent_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableForkParent_TaskOperationCompleted);
            }
            this.InvokeAsync("EnableForkParent_Task", new object[] {
                        _this}, this.EnableForkParent_TaskOperationCompleted, userState);
        }
        
        private void OnEnableForkParent_TaskOperationCompleted(object arg) {
            if ((this.EnableForkParent_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // EnableForkParent_TaskCompletedEventArgs wraps the same results array the
                // synchronous call would return.
                this.EnableForkParent_TaskCompleted(this, new EnableForkParent_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DisableForkParent_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("DisableForkParent_Task", new object[] {
                        _this});
            // The same positional rule applies: results[0] is the returned reference. A fault
            // throws from Invoke before this line runs.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableForkParent_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableForkParent_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDisableForkParent_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows any fault from the server. The IAsyncResult must come from
            // BeginDisableForkParent_Task.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void DisableForkParent_TaskAsync(ManagedObjectReference _this) {
            this.DisableForkParent_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void DisableForkParent_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.DisableForkParent_TaskOperationCompleted == null)) {
                this.DisableForkParent_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableForkParent_TaskOperationCompleted);
            }
            this.InvokeAsync("DisableForkParent_Task", new object[] {
                        _this}, this.DisableForkParent_TaskOperationCompleted, userState);
        }
        
        private void OnDisableForkParent_TaskOperationCompleted(object arg) {
            if ((this.DisableForkParent_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If DisableForkParent_TaskCompleted has no subscriber, the outcome, including an
                // error, is discarded.
                this.DisableForkParent_TaskCompleted(this, new DisableForkParent_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RetrieveForkChildren_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveForkChildren_Task", new object[] {
                        _this});
            // The declared return is a single ManagedObjectReference, and this cast holds only if
            // the deserialized value has that type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveForkChildren_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveForkChildren_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRetrieveForkChildren_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Must receive the IAsyncResult from BeginRetrieveForkChildren_Task so that results[0]
            // has the expected type.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveForkChildren_TaskAsync(ManagedObjectReference _this) {
            this.RetrieveForkChildren_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveForkChildren_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveForkChildren_TaskOperationCompleted == null)) {
                this.RetrieveForkChildren_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveForkChildren_TaskOperationCompleted);
            }
            this.InvokeAsync("RetrieveForkChildren_Task", new object[] {
                        _this}, this.RetrieveForkChildren_TaskOperationCompleted, userState);
        }
        
        private void OnRetrieveForkChildren_TaskOperationCompleted(object arg) {
            if ((this.RetrieveForkChildren_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array passed here is what the completed args expose to subscribers.
                this.RetrieveForkChildren_TaskCompleted(this, new RetrieveForkChildren_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference RetrieveForkParent_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveForkParent_Task", new object[] {
                        _this});
            // The value read from "returnval" is cast to ManagedObjectReference. A fault throws
            // from Invoke before this line runs.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveForkParent_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveForkParent_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndRetrieveForkParent_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveForkParent_TaskAsync(ManagedObjectReference _this) {
            this.RetrieveForkParent_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void RetrieveForkParent_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.RetrieveForkParent_TaskOperationCompleted == null)) {
                this.RetrieveForkParent_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveForkParent_TaskOperationCompleted);
            }
            this.InvokeAsync("RetrieveForkParent_Task", new object[] {
                        _this}, this.RetrieveForkParent_TaskOperationCompleted, userState);
        }
        
        private void OnRetrieveForkParent_TaskOperationCompleted(object arg) {
            if ((this.RetrieveForkParent_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Runs on the context captured when RetrieveForkParent_TaskAsync was called.
                this.RetrieveForkParent_TaskCompleted(this, new RetrieveForkParent_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportVm(ManagedObjectReference _this) {
            object[] results = this.Invoke("ExportVm", new object[] {
                        _this});
            // ExportVm's return value arrives as the first entry of the results, like the other
            // operations here.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExportVm(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportVm", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndExportVm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ExportVmAsync(ManagedObjectReference _this) {
            this.ExportVmAsync(_this, null);
        }
        
        /// <remarks/>
        public void ExportVmAsync(ManagedObjectReference _this, object userState) {
            if ((this.ExportVmOperationCompleted == null)) {
                this.ExportVmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportVmOperationCompleted);
            }
            this.InvokeAsync("ExportVm", new object[] {
                        _this}, this.ExportVmOperationCompleted, userState);
        }
        
        private void OnExportVmOperationCompleted(object arg) {
            if ((this.ExportVmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results and error unchanged. Subscribers must check Error before
                // reading the returned reference.
                this.ExportVmCompleted(this, new ExportVmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkAsTemplate(ManagedObjectReference _this) {
            // The results array is discarded because the method returns nothing, but a server
            // fault is still thrown from Invoke.
            this.Invoke("MarkAsTemplate", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsTemplate(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsTemplate", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMarkAsTemplate(System.IAsyncResult asyncResult) {
            // EndInvoke is still needed to observe the outcome: a fault from the server is thrown
            // here, not from BeginMarkAsTemplate.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MarkAsTemplateAsync(ManagedObjectReference _this) {
            this.MarkAsTemplateAsync(_this, null);
        }
        
        /// <remarks/>
        public void MarkAsTemplateAsync(ManagedObjectReference _this, object userState) {
            if ((this.MarkAsTemplateOperationCompleted == null)) {
                this.MarkAsTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsTemplateOperationCompleted);
            }
            this.InvokeAsync("MarkAsTemplate", new object[] {
                        _this}, this.MarkAsTemplateOperationCompleted, userState);
        }
        
        private void OnMarkAsTemplateOperationCompleted(object arg) {
            if ((this.MarkAsTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so completion uses plain
                // AsyncCompletedEventArgs without Results. Check Error to learn whether the call
                // failed.
                this.MarkAsTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkAsVirtualMachine(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host) {
            // pool and host share a type, so swapping them still compiles but sends each reference
            // as the other parameter; keep _this, pool, host in the order the method declares
            // them.
            this.Invoke("MarkAsVirtualMachine", new object[] {
                        _this,
                        pool,
                        host});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsVirtualMachine(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsVirtualMachine", new object[] {
                        _this,
                        pool,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMarkAsVirtualMachine(System.IAsyncResult asyncResult) {
            // Calling this is the only way the Begin/End pattern surfaces a failure of
            // MarkAsVirtualMachine. Skipping it loses any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MarkAsVirtualMachineAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host) {
            this.MarkAsVirtualMachineAsync(_this, pool, host, null);
        }
        
        /// <remarks/>
        public void MarkAsVirtualMachineAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, object userState) {
            if ((this.MarkAsVirtualMachineOperationCompleted == null)) {
                this.MarkAsVirtualMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsVirtualMachineOperationCompleted);
            }
            // Same order as the synchronous call: _this, pool, host. The array is matched by
            // position, not by name.
            this.InvokeAsync("MarkAsVirtualMachine", new object[] {
                        _this,
                        pool,
                        host}, this.MarkAsVirtualMachineOperationCompleted, userState);
        }
        
        private void OnMarkAsVirtualMachineOperationCompleted(object arg) {
            if ((this.MarkAsVirtualMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is passed on. Subscribers learn success only from a null Error and a
                // false Cancelled.
                this.MarkAsVirtualMachineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnregisterVM(ManagedObjectReference _this) {
            // No return value is read, but a server fault still throws from Invoke.
            this.Invoke("UnregisterVM", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnregisterVM(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnregisterVM", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnregisterVM(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnregisterVMAsync(ManagedObjectReference _this) {
            this.UnregisterVMAsync(_this, null);
        }
        
        /// <remarks/>
        public void UnregisterVMAsync(ManagedObjectReference _this, object userState) {
            if ((this.UnregisterVMOperationCompleted == null)) {
                this.UnregisterVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnregisterVMOperationCompleted);
            }
            this.InvokeAsync("UnregisterVM", new object[] {
                        _this}, this.UnregisterVMOperationCompleted, userState);
        }
        
        private void OnUnregisterVMOperationCompleted(object arg) {
            if ((this.UnregisterVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion of a void operation carries no results, so only Error and Cancelled
                // describe the outcome.
                this.UnregisterVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetGuestInformation(ManagedObjectReference _this) {
            // Only _this is sent. A fault from the server throws here.
            this.Invoke("ResetGuestInformation", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResetGuestInformation(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetGuestInformation", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndResetGuestInformation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ResetGuestInformationAsync(ManagedObjectReference _this) {
            this.ResetGuestInformationAsync(_this, null);
        }
        
        /// <remarks/>
        public void ResetGuestInformationAsync(ManagedObjectReference _this, object userState) {
            if ((this.ResetGuestInformationOperationCompleted == null)) {
                this.ResetGuestInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetGuestInformationOperationCompleted);
            }
            this.InvokeAsync("ResetGuestInformation", new object[] {
                        _this}, this.ResetGuestInformationOperationCompleted, userState);
        }
        
        private void OnResetGuestInformationOperationCompleted(object arg) {
            if ((this.ResetGuestInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetGuestInformationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MountToolsInstaller(ManagedObjectReference _this) {
            // Only _this is sent, and Invoke's results are ignored because nothing is returned.
            this.Invoke("MountToolsInstaller", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMountToolsInstaller(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MountToolsInstaller", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMountToolsInstaller(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MountToolsInstallerAsync(ManagedObjectReference _this) {
            this.MountToolsInstallerAsync(_this, null);
        }
        
        /// <remarks/>
        public void MountToolsInstallerAsync(ManagedObjectReference _this, object userState) {
            if ((this.MountToolsInstallerOperationCompleted == null)) {
                this.MountToolsInstallerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMountToolsInstallerOperationCompleted);
            }
            this.InvokeAsync("MountToolsInstaller", new object[] {
                        _this}, this.MountToolsInstallerOperationCompleted, userState);
        }
        
        private void OnMountToolsInstallerOperationCompleted(object arg) {
            if ((this.MountToolsInstallerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MountToolsInstallerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnmountToolsInstaller(ManagedObjectReference _this) {
            // As with MountToolsInstaller, the call sends _this alone and any fault throws from
            // Invoke.
            this.Invoke("UnmountToolsInstaller", new object[] {
                        _this});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnmountToolsInstaller(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnmountToolsInstaller", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUnmountToolsInstaller(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UnmountToolsInstallerAsync(ManagedObjectReference _this) {
            this.UnmountToolsInstallerAsync(_this, null);
        }
        
        /// <remarks/>
        public void UnmountToolsInstallerAsync(ManagedObjectReference _this, object userState) {
            if ((this.UnmountToolsInstallerOperationCompleted == null)) {
                this.UnmountToolsInstallerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnmountToolsInstallerOperationCompleted);
            }
            this.InvokeAsync("UnmountToolsInstaller", new object[] {
                        _this}, this.UnmountToolsInstallerOperationCompleted, userState);
        }
        
        private void OnUnmountToolsInstallerOperationCompleted(object arg) {
            if ((this.UnmountToolsInstallerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnmountToolsInstallerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpgradeTools_Task(ManagedObjectReference _this, string installerOptions) {
            // installerOptions goes second in the array to match the method signature. The string
            // is passed on unchanged.
            object[] results = this.Invoke("UpgradeTools_Task", new object[] {
                        _this,
                        installerOptions});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpgradeTools_Task(ManagedObjectReference _this, string installerOptions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeTools_Task", new object[] {
                        _this,
                        installerOptions}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndUpgradeTools_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void UpgradeTools_TaskAsync(ManagedObjectReference _this, string installerOptions) {
            this.UpgradeTools_TaskAsync(_this, installerOptions, null);
        }
        
        /// <remarks/>
        public void UpgradeTools_TaskAsync(ManagedObjectReference _this, string installerOptions, object userState) {
            if ((this.UpgradeTools_TaskOperationCompleted == null)) {
                this.UpgradeTools_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeTools_TaskOperationCompleted);
            }
            // Keep _this then installerOptions, matching UpgradeTools_Task, because InvokeAsync
            // binds by position.
            this.InvokeAsync("UpgradeTools_Task", new object[] {
                        _this,
                        installerOptions}, this.UpgradeTools_TaskOperationCompleted, userState);
        }
        
        private void OnUpgradeTools_TaskOperationCompleted(object arg) {
            if ((this.UpgradeTools_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeTools_TaskCompleted(this, new UpgradeTools_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineMksTicket AcquireMksTicket(ManagedObjectReference _this) {
            // The same pattern as the other calls, but the return value is read as a
            // VirtualMachineMksTicket and not a ManagedObjectReference.
            object[] results = this.Invoke("AcquireMksTicket", new object[] {
                        _this});
            // The cast must track the declared return type. Changing one without the other fails
            // at run time with an InvalidCastException.
            return ((VirtualMachineMksTicket)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAcquireMksTicket(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireMksTicket", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VirtualMachineMksTicket EndAcquireMksTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same cast as the synchronous call. The IAsyncResult must come from
            // BeginAcquireMksTicket, or the value may not be a VirtualMachineMksTicket.
            return ((VirtualMachineMksTicket)(results[0]));
        }
        
        /// <remarks/>
        public void AcquireMksTicketAsync(ManagedObjectReference _this) {
            this.AcquireMksTicketAsync(_this, null);
        }
        
        /// <remarks/>
        public void AcquireMksTicketAsync(ManagedObjectReference _this, object userState) {
            if ((this.AcquireMksTicketOperationCompleted == null)) {
                this.AcquireMksTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireMksTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireMksTicket", new object[] {
                        _this}, this.AcquireMksTicketOperationCompleted, userState);
        }
        
        private void OnAcquireMksTicketOperationCompleted(object arg) {
            if ((this.AcquireMksTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AcquireMksTicketCompletedEventArgs receives the raw results array, so the ticket
                // is read from it only when Error is null.
                this.AcquireMksTicketCompleted(this, new AcquireMksTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
