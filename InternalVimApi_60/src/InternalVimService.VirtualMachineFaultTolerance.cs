/*
 * Exposes remote virtual machine operations as SOAP calls on the client class, each in four call
 * styles that all run through the inherited SoapHttpClientProtocol machinery. A blocking method
 * packs its arguments into an object array in parameter order and calls Invoke with the operation
 * name. The Begin/End pair does the same through BeginInvoke and EndInvoke. The Async overloads
 * use InvokeAsync, and a private completion method turns the framework's InvokeCompletedEventArgs
 * into an event argument object and hands it to the operation's delegate. The state these members
 * share is the lazily created SendOrPostCallback fields and the delegates the completion methods
 * call.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineTicket AcquireTicket(ManagedObjectReference _this, string ticketType) {
            // Invoke finds the SOAP metadata by this exact string, so it must stay equal to the
            // name of the method carrying the SoapDocumentMethod attribute. The array must list
            // arguments in that method's parameter order, because they are matched by position and
            // not by name. An error reply from the server is thrown as an exception here rather
            // than returned.
            object[] results = this.Invoke("AcquireTicket", new object[] {
                        _this,
                        ticketType});
            // Invoke returns the return value first and any out parameters after it, so index 0 is
            // the deserialized returnval element and the cast only fixes its static type.
            return ((VirtualMachineTicket)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginAcquireTicket(ManagedObjectReference _this, string ticketType, System.AsyncCallback callback, object asyncState) {
            // Begin has no SOAP attribute of its own; BeginInvoke resolves the metadata through
            // the name AcquireTicket. The returned IAsyncResult must later be passed to
            // EndAcquireTicket on this same client instance.
            return this.BeginInvoke("AcquireTicket", new object[] {
                        _this,
                        ticketType}, callback, asyncState);
        }
        /// <remarks/>
        public VirtualMachineTicket EndAcquireTicket(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply if it has not arrived yet. Any transport or server
            // error is rethrown at this point rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((VirtualMachineTicket)(results[0]));
        }
        /// <remarks/>
        public void AcquireTicketAsync(ManagedObjectReference _this, string ticketType) {
            // Passing null as userState leaves the completion event with no caller token, so
            // overlapping calls cannot be told apart there.
            this.AcquireTicketAsync(_this, ticketType, null);
        }
        /// <summary>
        /// userState comes back unchanged in the completion arguments and is the token
        /// HttpWebClientProtocol.CancelAsync takes. Overlapping calls need distinct values if the
        /// caller must match replies or cancel one of them.
        /// </summary>
        public void AcquireTicketAsync(ManagedObjectReference _this, string ticketType, object userState) {
            // The SendOrPostCallback is built on the first async call and cached in the field.
            // Later calls reuse that one delegate instead of allocating a new one each time.
            if ((this.AcquireTicketOperationCompleted == null)) {
                this.AcquireTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireTicketOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the cached callback
            // is posted to the synchronization context that was current when this call started,
            // which is why UI handlers can touch controls directly.
            this.InvokeAsync("AcquireTicket", new object[] {
                        _this,
                        ticketType}, this.AcquireTicketOperationCompleted, userState);
        }
        /// <summary>
        /// Runs as the posted completion callback. arg is the InvokeCompletedEventArgs that
        /// InvokeAsync builds.
        /// </summary>
        private void OnAcquireTicketOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped. The remote call has
            // still run on the server.
            if ((this.AcquireTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed argument
                // object, which is how handlers reach the returned VirtualMachineTicket.
                this.AcquireTicketCompleted(this, new AcquireTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetScreenResolution(ManagedObjectReference _this, int width, int height) {
            // A void operation, so the array Invoke returns is ignored. width and height are boxed
            // as given with no range check here, so zero or negative values reach the server
            // unchanged.
            this.Invoke("SetScreenResolution", new object[] {
                        _this,
                        width,
                        height});
        }
        /// <remarks/>
        public System.IAsyncResult BeginSetScreenResolution(ManagedObjectReference _this, int width, int height, System.AsyncCallback callback, object asyncState) {
            // Arguments go in the same order as in the blocking form: target, width, height. A
            // different order would bind values to the wrong XML elements.
            return this.BeginInvoke("SetScreenResolution", new object[] {
                        _this,
                        width,
                        height}, callback, asyncState);
        }
        /// <remarks/>
        public void EndSetScreenResolution(System.IAsyncResult asyncResult) {
            // Called only to finish the exchange and surface any error; there is no value to read
            // back.
            this.EndInvoke(asyncResult);
        }
        /// <remarks/>
        public void SetScreenResolutionAsync(ManagedObjectReference _this, int width, int height) {
            this.SetScreenResolutionAsync(_this, width, height, null);
        }
        public void SetScreenResolutionAsync(ManagedObjectReference _this, int width, int height, object userState) {
            // Uses this operation's own cached field, so each operation keeps a separate callback
            // pointing at its own completion method.
            if ((this.SetScreenResolutionOperationCompleted == null)) {
                this.SetScreenResolutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetScreenResolutionOperationCompleted);
            }
            this.InvokeAsync("SetScreenResolution", new object[] {
                        _this,
                        width,
                        height}, this.SetScreenResolutionOperationCompleted, userState);
        }
        private void OnSetScreenResolutionOperationCompleted(object arg) {
            if ((this.SetScreenResolutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No value comes back, so the plain AsyncCompletedEventArgs is enough and Results
                // is not passed on.
                this.SetScreenResolutionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DefragmentAllDisks(ManagedObjectReference _this) {
            // Only the target reference is sent. Nothing is returned, so the caller learns of a
            // failure only through an exception from Invoke.
            this.Invoke("DefragmentAllDisks", new object[] {
                        _this});
        }
        /// <remarks/>
        public System.IAsyncResult BeginDefragmentAllDisks(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass straight through to the framework and come back on the
            // IAsyncResult.
            return this.BeginInvoke("DefragmentAllDisks", new object[] {
                        _this}, callback, asyncState);
        }
        /// <remarks/>
        public void EndDefragmentAllDisks(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        /// <remarks/>
        public void DefragmentAllDisksAsync(ManagedObjectReference _this) {
            // Delegates to the overload below with a null userState.
            this.DefragmentAllDisksAsync(_this, null);
        }
        public void DefragmentAllDisksAsync(ManagedObjectReference _this, object userState) {
            if ((this.DefragmentAllDisksOperationCompleted == null)) {
                // Same lazy caching as the other operations, in this operation's own field.
                this.DefragmentAllDisksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDefragmentAllDisksOperationCompleted);
            }
            this.InvokeAsync("DefragmentAllDisks", new object[] {
                        _this}, this.DefragmentAllDisksOperationCompleted, userState);
        }
        private void OnDefragmentAllDisksOperationCompleted(object arg) {
            if ((this.DefragmentAllDisksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, only Error, Cancelled and UserState reach the
                // handler.
                this.DefragmentAllDisksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference host) {
            // host goes as the second element, after the target, matching the parameter order the
            // serializer maps by position.
            object[] results = this.Invoke("CreateSecondaryVM_Task", new object[] {
                        _this,
                        host});
            // The result is whatever reference the server puts in returnval. This method does not
            // wait on it or follow it further.
            return ((ManagedObjectReference)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginCreateSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // Same argument order as the blocking form; the IAsyncResult must be ended with
            // EndCreateSecondaryVM_Task on this client.
            return this.BeginInvoke("CreateSecondaryVM_Task", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        /// <remarks/>
        public ManagedObjectReference EndCreateSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form, applied to the reply collected by EndInvoke.
            return ((ManagedObjectReference)(results[0]));
        }
        /// <remarks/>
        public void CreateSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.CreateSecondaryVM_TaskAsync(_this, host, null);
        }
        public void CreateSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.CreateSecondaryVM_TaskOperationCompleted == null)) {
                // Cached once, then reused for every later CreateSecondaryVM_Task async call on
                // this client.
                this.CreateSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("CreateSecondaryVM_Task", new object[] {
                        _this,
                        host}, this.CreateSecondaryVM_TaskOperationCompleted, userState);
        }
        private void OnCreateSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.CreateSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the returned reference through the typed argument object built
                // from Results.
                this.CreateSecondaryVM_TaskCompleted(this, new CreateSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateSecondaryVMEx_Task(ManagedObjectReference _this, ManagedObjectReference host, FaultToleranceConfigSpec spec) {
            // Same call as CreateSecondaryVM_Task with the spec object added after host; the XML
            // serializer writes it as a nested element.
            object[] results = this.Invoke("CreateSecondaryVMEx_Task", new object[] {
                        _this,
                        host,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateSecondaryVMEx_Task(ManagedObjectReference _this, ManagedObjectReference host, FaultToleranceConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            // The three arguments keep the blocking method's order so the metadata resolved by
            // name lines up with them.
            return this.BeginInvoke("CreateSecondaryVMEx_Task", new object[] {
                        _this,
                        host,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCreateSecondaryVMEx_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // results[0] is the returnval reference, as in the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        /// <remarks/>
        public void CreateSecondaryVMEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, FaultToleranceConfigSpec spec) {
            // Delegates with a null userState, so the completion event carries no caller token.
            this.CreateSecondaryVMEx_TaskAsync(_this, host, spec, null);
        }
        public void CreateSecondaryVMEx_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, FaultToleranceConfigSpec spec, object userState) {
            if ((this.CreateSecondaryVMEx_TaskOperationCompleted == null)) {
                this.CreateSecondaryVMEx_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSecondaryVMEx_TaskOperationCompleted);
            }
            // spec travels by reference into the request, so it should not be changed by the
            // caller until the request has been sent.
            this.InvokeAsync("CreateSecondaryVMEx_Task", new object[] {
                        _this,
                        host,
                        spec}, this.CreateSecondaryVMEx_TaskOperationCompleted, userState);
        }
        private void OnCreateSecondaryVMEx_TaskOperationCompleted(object arg) {
            if ((this.CreateSecondaryVMEx_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument object wraps Results so handlers can read the returned
                // reference.
                this.CreateSecondaryVMEx_TaskCompleted(this, new CreateSecondaryVMEx_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TurnOffFaultToleranceForVM_Task(ManagedObjectReference _this) {
            // Takes only the target reference and returns the reference the server names in
            // returnval.
            object[] results = this.Invoke("TurnOffFaultToleranceForVM_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTurnOffFaultToleranceForVM_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Only the target goes in the argument array, followed by the framework's callback and
            // state.
            return this.BeginInvoke("TurnOffFaultToleranceForVM_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndTurnOffFaultToleranceForVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any error from the call before this cast runs.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void TurnOffFaultToleranceForVM_TaskAsync(ManagedObjectReference _this) {
            // Delegates with a null userState.
            this.TurnOffFaultToleranceForVM_TaskAsync(_this, null);
        }
        
        public void TurnOffFaultToleranceForVM_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.TurnOffFaultToleranceForVM_TaskOperationCompleted == null)) {
                // Cached on first use, like the other operations.
                this.TurnOffFaultToleranceForVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTurnOffFaultToleranceForVM_TaskOperationCompleted);
            }
            this.InvokeAsync("TurnOffFaultToleranceForVM_Task", new object[] {
                        _this}, this.TurnOffFaultToleranceForVM_TaskOperationCompleted, userState);
        }
        private void OnTurnOffFaultToleranceForVM_TaskOperationCompleted(object arg) {
            if ((this.TurnOffFaultToleranceForVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into the typed argument object in
                // that constructor order.
                this.TurnOffFaultToleranceForVM_TaskCompleted(this, new TurnOffFaultToleranceForVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference MakePrimaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // The second argument is a VM reference, not a host. Both are ManagedObjectReference,
            // so swapping them compiles but sends a different request.
            object[] results = this.Invoke("MakePrimaryVM_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakePrimaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Keeps the target-then-vm order of the blocking method.
            return this.BeginInvoke("MakePrimaryVM_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndMakePrimaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same returnval cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void MakePrimaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Delegates with a null userState.
            this.MakePrimaryVM_TaskAsync(_this, vm, null);
        }
        
        public void MakePrimaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.MakePrimaryVM_TaskOperationCompleted == null)) {
                // Created once per client and reused for later MakePrimaryVM_Task async calls.
                this.MakePrimaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakePrimaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("MakePrimaryVM_Task", new object[] {
                        _this,
                        vm}, this.MakePrimaryVM_TaskOperationCompleted, userState);
        }
        
        private void OnMakePrimaryVM_TaskOperationCompleted(object arg) {
            if ((this.MakePrimaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers reach the returned reference through the typed argument object.
                this.MakePrimaryVM_TaskCompleted(this, new MakePrimaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference TerminateFaultTolerantVM_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // target and vm are both ManagedObjectReference, so only their position in the array
            // tells the server which is which.
            object[] results = this.Invoke("TerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTerminateFaultTolerantVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult must be ended with EndTerminateFaultTolerantVM_Task on this client.
            return this.BeginInvoke("TerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndTerminateFaultTolerantVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke surfaces any error before the cast.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void TerminateFaultTolerantVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Delegates with a null userState.
            this.TerminateFaultTolerantVM_TaskAsync(_this, vm, null);
        }
        
        public void TerminateFaultTolerantVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.TerminateFaultTolerantVM_TaskOperationCompleted == null)) {
                // Cached on first use and reused afterwards.
                this.TerminateFaultTolerantVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateFaultTolerantVM_TaskOperationCompleted);
            }
            this.InvokeAsync("TerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        vm}, this.TerminateFaultTolerantVM_TaskOperationCompleted, userState);
        }
        
        private void OnTerminateFaultTolerantVM_TaskOperationCompleted(object arg) {
            if ((this.tk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tk(this, new TerminateFaultTolerantVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DisableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Same shape as TerminateFaultTolerantVM_Task: target then vm, returning the returnval
            // reference.
            object[] results = this.Invoke("DisableSecondaryVM_Task", new object[] {
                        _this,
                        vm});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            // Arguments keep the blocking method's order.
            return this.BeginInvoke("DisableSecondaryVM_Task", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDisableSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same returnval cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void DisableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Delegates with a null userState.
            this.DisableSecondaryVM_TaskAsync(_this, vm, null);
        }
        
        public void DisableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.DisableSecondaryVM_TaskOperationCompleted == null)) {
                // Cached on first use and reused afterwards.
                this.DisableSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("DisableSecondaryVM_Task", new object[] {
                        _this,
                        vm}, this.DisableSecondaryVM_TaskOperationCompleted, userState);
        }
        
        private void OnDisableSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.tl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on in the same order as in
                // the other completion methods.
                this.tl(this, new DisableSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference EnableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            // Three references go out in the order target, vm, host. vm and host share a type, so
            // only their position tells them apart.
            object[] results = this.Invoke("EnableSecondaryVM_Task", new object[] {
                        _this,
                        vm,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // The three references keep the blocking method's order.
            return this.BeginInvoke("EnableSecondaryVM_Task", new object[] {
                        _this,
                        vm,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndEnableSecondaryVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same returnval cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void EnableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host) {
            // Delegates with a null userState.
            this.EnableSecondaryVM_TaskAsync(_this, vm, host, null);
        }
        
        public void EnableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, object userState) {
            if ((this.EnableSecondaryVM_TaskOperationCompleted == null)) {
                // Cached on first use and reused afterwards.
                this.EnableSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("EnableSecondaryVM_Task", new object[] {
                        _this,
                        vm,
                        host}, this.EnableSecondaryVM_TaskOperationCompleted, userState);
        }
        
        private void OnEnableSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.tm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument object wraps Results so handlers can read the returned
                // reference.
                this.tm(this, new EnableSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetDisplayTopology(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("displays")] VirtualMachineDisplayTopology[] displays) {
            // The XmlElement attribute makes each array item its own displays element, with no
            // wrapping element; an empty array sends none. The Begin and Async forms carry no
            // attribute on their parameter but serialize the same way, because the framework reads
            // the metadata from this method by name.
            this.Invoke("SetDisplayTopology", new object[] {
                        _this,
                        displays});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetDisplayTopology(ManagedObjectReference _this, VirtualMachineDisplayTopology[] displays, System.AsyncCallback callback, object asyncState) {
            // displays is passed as the same array reference, so the caller should not change it
            // before the request has been sent.
            return this.BeginInvoke("SetDisplayTopology", new object[] {
                        _this,
                        displays}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetDisplayTopology(System.IAsyncResult asyncResult) {
            // Only finishes the exchange and rethrows any error; nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetDisplayTopologyAsync(ManagedObjectReference _this, VirtualMachineDisplayTopology[] displays) {
            // Delegates with a null userState.
            this.SetDisplayTopologyAsync(_this, displays, null);
        }
        
        public void SetDisplayTopologyAsync(ManagedObjectReference _this, VirtualMachineDisplayTopology[] displays, object userState) {
            if ((this.SetDisplayTopologyOperationCompleted == null)) {
                // Cached on first use and reused afterwards.
                this.SetDisplayTopologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDisplayTopologyOperationCompleted);
            }
            this.InvokeAsync("SetDisplayTopology", new object[] {
                        _this,
                        displays}, this.SetDisplayTopologyOperationCompleted, userState);
        }
        
        private void OnSetDisplayTopologyOperationCompleted(object arg) {
            if ((this.setDisplayTopologyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so only Error, Cancelled and UserState reach the handler.
                this.setDisplayTopologyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference StartRecording_Task(ManagedObjectReference _this, string name, string description) 
{
            // name and description go as two separate string elements after the target, in that
            // order.
            object[] results = this.Invoke("StartRecording_Task", new object[] {
                        _this,
                        name,
                        description});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStartRecording_Task(ManagedObjectReference _this, string name, string description, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the blocking method, since both strings share a type and
            // would swap silently.
            return this.BeginInvoke("StartRecording_Task", new object[] {
                        _this,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndStartRecording_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same returnval cast as the blocking form.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void StartRecording_TaskAsync(ManagedObjectReference _this, string name, string description) {
            // Delegates with a null userState.
            this.StartRecording_TaskAsync(_this, name, description, null);
        }
        
        public void StartRecording_TaskAsync(ManagedObjectReference _this, string name, string description, object userState) {
            if ((this.StartRecording_TaskOperationCompleted == null)) {
                // Cached on first use and reused afterwards.
                this.StartRecording_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartRecording_TaskOperationCompleted);
            }
            this.InvokeAsync("StartRecording_Task", new object[] {
                        _this,
                        name,
                        description}, this.StartRecording_TaskOperationCompleted, userState);
        }
        
        private void OnStartRecording_TaskOperationCompleted(object arg) {
            if ((this.tp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument object is built from Results, Error, Cancelled and UserState.
                this.tp(this, new StartRecording_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference StopRecording_Task(ManagedObjectReference _this) {
            // Only the target reference is sent; the server's returnval reference comes back.
            object[] results = this.Invoke("StopRecording_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStopRecording_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult must be ended with EndStopRecording_Task on this client.
            return this.BeginInvoke("StopRecording_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndStopRecording_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any error before this cast runs.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void StopRecording_TaskAsync(ManagedObjectReference _this) {
            // Delegates with a null userState.
            this.StopRecording_TaskAsync(_this, null);
        }
        
        public void StopRecording_TaskAsync(ManagedObjectReference _this, object userState) {
            if ((this.StopRecording_TaskOperationCompleted == null)) {
                // Cached on first use and reused afterwards.
                this.StopRecording_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopRecording_TaskOperationCompleted);
            }
            this.InvokeAsync("StopRecording_Task", new object[] {
                        _this}, this.StopRecording_TaskOperationCompleted, userState);
        }
        
        private void OnStopRecording_TaskOperationCompleted(object arg) {
            if ((this.tq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tq(this, new StopRecording_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
