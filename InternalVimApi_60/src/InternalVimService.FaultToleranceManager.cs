/*
 * Client stubs on the partial InternalVimService class, each sending one named SOAP operation to
 * the remote endpoint and mapping its reply back to .NET values. Every operation except the last
 * comes in four forms: a blocking call, a Begin/End pair for the IAsyncResult pattern, and an
 * event-based Async pair whose completion runs through a private On...Completed callback. All
 * forms share the class's Url, credentials and other settings from SoapHttpClientProtocol, and
 * they differ only in the operation name string and the argument array. The FTManager operations
 * come first, then the firewall default policy and ruleset operations, and the file closes with
 * ResetFirmwareToFactoryDefaults, which has only the blocking form.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction header to "urn:internalvim25/6.0" and puts request and
        /// response elements in the "urn:internalvim25" namespace. With Literal use and Wrapped
        /// style, the arguments are serialized as child elements of one element named after the
        /// operation. The return attribute on the next line tells the serializer to read the result
        /// from an element named "returnval". Every later operation in this file carries the same
        /// attribute, so all of them share this SOAPAction and namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerTerminateFaultTolerantVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            // Invoke blocks until the response arrives or the call fails. It throws SoapException
            // when the server answers with a SOAP fault and WebException on transport errors. The
            // method name string must match the attributed C# method name exactly, because Invoke
            // looks up the serialization metadata by that name. The array is matched to the
            // method's parameters by position, so here _this goes to index 0, primary to 1 and
            // instanceUuid to 2.
            object[] results = this.Invoke("FTManagerTerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid});
            // Invoke returns the decoded out values with the return value first, so index 0 holds
            // the "returnval" element cast back to ManagedObjectReference.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begins the same request without blocking and returns an IAsyncResult at once. The
        /// callback runs when the response is ready, and asyncState is passed back through
        /// IAsyncResult.AsyncState. It reuses the metadata of the blocking method through the same
        /// name string, which is why that string must not be renamed on its own.
        /// </summary>
        public System.IAsyncResult BeginFTManagerTerminateFaultTolerantVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerTerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. Calling it before
        /// completion waits for the response.
        /// </summary>
        public ManagedObjectReference EndFTManagerTerminateFaultTolerantVM_Task(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SoapException or WebException raised during the call, so
            // errors in the Begin/End path only surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Shortcut that passes a null userState. Because CancelAsync uses userState to pick which
        /// call to cancel, a call started with null cannot be cancelled on its own.
        /// </summary>
        public void FTManagerTerminateFaultTolerantVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            this.FTManagerTerminateFaultTolerantVM_TaskAsync(_this, primary, instanceUuid, null);
        }
        
        /// <summary>
        /// Event-based form: returns immediately and later raises
        /// FTManagerTerminateFaultTolerantVM_TaskCompleted through
        /// OnFTManagerTerminateFaultTolerantVM_TaskOperationCompleted.
        /// </summary>
        public void FTManagerTerminateFaultTolerantVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, object userState) {
            // The SendOrPostCallback is built only on the first call and stored in the field.
            // Later calls reuse that same delegate, so there is no new allocation per request.
            if ((this.FTManagerTerminateFaultTolerantVM_TaskOperationCompleted == null)) {
                this.FTManagerTerminateFaultTolerantVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerTerminateFaultTolerantVM_TaskOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context and, when the call
            // finishes, posts the stored callback on it. In a UI app the completion event
            // therefore runs on the thread that started the call.
            this.InvokeAsync("FTManagerTerminateFaultTolerantVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, this.FTManagerTerminateFaultTolerantVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class and turns it into the
        /// typed event for this operation.
        /// </summary>
        private void OnFTManagerTerminateFaultTolerantVM_TaskOperationCompleted(object arg) {
            // If no handler is attached, the result is discarded, including any error, and nothing
            // else reports it.
            if ((this.FTManagerTerminateFaultTolerantVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. When
                // Error is set or Cancelled is true, handlers should not rely on Results.
                this.FTManagerTerminateFaultTolerantVM_TaskCompleted(this, new FTManagerTerminateFaultTolerantVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape and serialization as the terminate operation above, with the same three
        /// arguments in the same order, sent as the "FTManagerDisableSecondaryVM_Task" operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerDisableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            // Positional array of three: _this at 0, primary at 1, instanceUuid at 2, matching the
            // parameter order of this method.
            object[] results = this.Invoke("FTManagerDisableSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid});
            // The "returnval" element, read from index 0 of the results.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The operation name string ties it to the blocking method's metadata.
        /// </summary>
        public System.IAsyncResult BeginFTManagerDisableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerDisableSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFTManagerDisableSecondaryVM_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the call started by BeginFTManagerDisableSecondaryVM_Task.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void FTManagerDisableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            // Forwards with userState null, leaving this call out of reach of per-call
            // cancellation.
            this.FTManagerDisableSecondaryVM_TaskAsync(_this, primary, instanceUuid, null);
        }
        
        public void FTManagerDisableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, object userState) {
            // Lazily creates and caches the completion delegate for this operation only. Each
            // operation keeps its own field, so completions never go to another operation's
            // handler.
            if ((this.FTManagerDisableSecondaryVM_TaskOperationCompleted == null)) {
                this.FTManagerDisableSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerDisableSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("FTManagerDisableSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, this.FTManagerDisableSecondaryVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the event-based disable call. It does nothing when
        /// FTManagerDisableSecondaryVM_TaskCompleted has no subscribers.
        /// </summary>
        private void OnFTManagerDisableSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.FTManagerDisableSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerDisableSecondaryVM_TaskCompleted(this, new FTManagerDisableSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third FTManager operation with the same three-argument signature, sent as
        /// "FTManagerEnableSecondaryVM_Task" and returning a ManagedObjectReference from
        /// "returnval".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerEnableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            // The argument order must stay _this, primary, instanceUuid. Swapping entries would
            // serialize values under the wrong element names without any compile error, since the
            // array is typed object.
            object[] results = this.Invoke("FTManagerEnableSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the enable call. Pair each call with exactly one
        /// EndFTManagerEnableSecondaryVM_Task on the same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginFTManagerEnableSecondaryVM_Task(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerEnableSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, callback, asyncState);
        }
        
        public ManagedObjectReference EndFTManagerEnableSecondaryVM_Task(System.IAsyncResult asyncResult) {
            // Blocks if the call is still running, then returns results or rethrows the call's
            // exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void FTManagerEnableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid) {
            this.FTManagerEnableSecondaryVM_TaskAsync(_this, primary, instanceUuid, null);
        }
        
        /// <summary>
        /// Starts the enable request on the event-based path. Pass a distinct userState when
        /// several calls may be pending and need telling apart.
        /// </summary>
        public void FTManagerEnableSecondaryVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string instanceUuid, object userState) {
            if ((this.FTManagerEnableSecondaryVM_TaskOperationCompleted == null)) {
                this.FTManagerEnableSecondaryVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerEnableSecondaryVM_TaskOperationCompleted);
            }
            this.InvokeAsync("FTManagerEnableSecondaryVM_Task", new object[] {
                        _this,
                        primary,
                        instanceUuid}, this.FTManagerEnableSecondaryVM_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's generic completion args into
        /// FTManagerEnableSecondaryVM_TaskCompletedEventArgs before raising the event.
        /// </summary>
        private void OnFTManagerEnableSecondaryVM_TaskOperationCompleted(object arg) {
            if ((this.FTManagerEnableSecondaryVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerEnableSecondaryVM_TaskCompleted(this, new FTManagerEnableSecondaryVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes six arguments: the manager reference, the primary reference, a config path string,
        /// a host string, an int port and a thumbprint string. No value is checked here, and each
        /// one goes to the serializer as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference FTManagerStartSecondaryOnRemoteHost_Task(ManagedObjectReference _this, ManagedObjectReference primary, string secondaryCfgPath, string host, int port, string sslThumbprint) {
            // Six-element array in parameter order, so port sits at index 4 and sslThumbprint at
            // index 5. The int is boxed and written as an XML integer element.
            object[] results = this.Invoke("FTManagerStartSecondaryOnRemoteHost_Task", new object[] {
                        _this,
                        primary,
                        secondaryCfgPath,
                        host,
                        port,
                        sslThumbprint});
            // As with the other task-style calls, the reply's "returnval" element is the only
            // result and is read from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The Begin form adds callback and asyncState after the six operation arguments. Only the
        /// first six are sent on the wire.
        /// </summary>
        public System.IAsyncResult BeginFTManagerStartSecondaryOnRemoteHost_Task(ManagedObjectReference _this, ManagedObjectReference primary, string secondaryCfgPath, string host, int port, string sslThumbprint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerStartSecondaryOnRemoteHost_Task", new object[] {
                        _this,
                        primary,
                        secondaryCfgPath,
                        host,
                        port,
                        sslThumbprint}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the remote start call and casts index 0 of the results to ManagedObjectReference.
        /// </summary>
        public ManagedObjectReference EndFTManagerStartSecondaryOnRemoteHost_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        /// <summary>
        /// Forwards the six arguments with a null userState.
        /// </summary>
        public void FTManagerStartSecondaryOnRemoteHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string secondaryCfgPath, string host, int port, string sslThumbprint) {
            this.FTManagerStartSecondaryOnRemoteHost_TaskAsync(_this, primary, secondaryCfgPath, host, port, sslThumbprint, null);
        }
        
        /// <summary>
        /// The userState is appended after the six operation arguments and is never sent. It only
        /// comes back in the completion event's UserState and is used by CancelAsync.
        /// </summary>
        public void FTManagerStartSecondaryOnRemoteHost_TaskAsync(ManagedObjectReference _this, ManagedObjectReference primary, string secondaryCfgPath, string host, int port, string sslThumbprint, object userState) {
            if ((this.FTManagerStartSecondaryOnRemoteHost_TaskOperationCompleted == null)) {
                this.FTManagerStartSecondaryOnRemoteHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerStartSecondaryOnRemoteHost_TaskOperationCompleted);
            }
            // Sends the same six-element array as the blocking form, so an ordering change must be
            // made in all three argument lists at once.
            this.InvokeAsync("FTManagerStartSecondaryOnRemoteHost_Task", new object[] {
                        _this,
                        primary,
                        secondaryCfgPath,
                        host,
                        port,
                        sslThumbprint}, this.FTManagerStartSecondaryOnRemoteHost_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FTManagerStartSecondaryOnRemoteHost_TaskCompleted with typed args that carry the
        /// Results array.
        /// </summary>
        private void OnFTManagerStartSecondaryOnRemoteHost_TaskOperationCompleted(object arg) {
            if ((this.FTManagerStartSecondaryOnRemoteHost_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerStartSecondaryOnRemoteHost_TaskCompleted(this, new FTManagerStartSecondaryOnRemoteHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation, so there is no return attribute. The reply carries no value that this
        /// method reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FTManagerUnregisterVM(ManagedObjectReference _this, ManagedObjectReference vm) {
            // The array returned by Invoke is ignored. The call still blocks and still throws on a
            // SOAP fault or transport error.
            this.Invoke("FTManagerUnregisterVM", new object[] {
                        _this,
                        vm});
        }
        
        /// <summary>
        /// Begin form of the unregister call, sending _this and vm.
        /// </summary>
        public System.IAsyncResult BeginFTManagerUnregisterVM(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerUnregisterVM", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        /// <summary>
        /// Has no result to return, but it must still be called, both to finish the call and to
        /// observe any exception the call raised.
        /// </summary>
        public void EndFTManagerUnregisterVM(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void FTManagerUnregisterVMAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.FTManagerUnregisterVMAsync(_this, vm, null);
        }
        
        /// <summary>
        /// Event-based unregister. The delegate field is filled on first use, as in the other
        /// operations.
        /// </summary>
        public void FTManagerUnregisterVMAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.FTManagerUnregisterVMOperationCompleted == null)) {
                this.FTManagerUnregisterVMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerUnregisterVMOperationCompleted);
            }
            this.InvokeAsync("FTManagerUnregisterVM", new object[] {
                        _this,
                        vm}, this.FTManagerUnregisterVMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations raise plain AsyncCompletedEventArgs, which carry only Error, Cancelled
        /// and UserState. The Results array from the base class is dropped here.
        /// </summary>
        private void OnFTManagerUnregisterVMOperationCompleted(object arg) {
            if ((this.FTManagerUnregisterVMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerUnregisterVMCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a HostFaultToleranceManagerComponentHealthInfo object as the third argument.
        /// XmlSerializer writes its public members as child elements, and nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FTManagerSetLocalVMCompHealth(ManagedObjectReference _this, ManagedObjectReference vm, HostFaultToleranceManagerComponentHealthInfo compHealthInfo) {
            // Three-element positional array: _this, vm, compHealthInfo.
            this.Invoke("FTManagerSetLocalVMCompHealth", new object[] {
                        _this,
                        vm,
                        compHealthInfo});
        }
        
        /// <summary>
        /// Begin form of the health update. Nothing comes back, but
        /// EndFTManagerSetLocalVMCompHealth still reports failures.
        /// </summary>
        public System.IAsyncResult BeginFTManagerSetLocalVMCompHealth(ManagedObjectReference _this, ManagedObjectReference vm, HostFaultToleranceManagerComponentHealthInfo compHealthInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerSetLocalVMCompHealth", new object[] {
                        _this,
                        vm,
                        compHealthInfo}, callback, asyncState);
        }
        
        public void EndFTManagerSetLocalVMCompHealth(System.IAsyncResult asyncResult) {
            // Rethrows any error from the health update and otherwise just completes it.
            this.EndInvoke(asyncResult);
        }

        public void FTManagerSetLocalVMCompHealthAsync(ManagedObjectReference _this, ManagedObjectReference vm, HostFaultToleranceManagerComponentHealthInfo compHealthInfo) {
            this.FTManagerSetLocalVMCompHealthAsync(_this, vm, compHealthInfo, null);
        }
        
        /// <summary>
        /// Event-based health update. Completion raises FTManagerSetLocalVMCompHealthCompleted with
        /// untyped AsyncCompletedEventArgs.
        /// </summary>
        public void FTManagerSetLocalVMCompHealthAsync(ManagedObjectReference _this, ManagedObjectReference vm, HostFaultToleranceManagerComponentHealthInfo compHealthInfo, object userState) {
            if ((this.FTManagerSetLocalVMCompHealthOperationCompleted == null)) {
                this.FTManagerSetLocalVMCompHealthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerSetLocalVMCompHealthOperationCompleted);
            }
            this.InvokeAsync("FTManagerSetLocalVMCompHealth", new object[] {
                        _this,
                        vm,
                        compHealthInfo}, this.FTManagerSetLocalVMCompHealthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the health update. Errors reach callers only through Error on
        /// the event args.
        /// </summary>
        private void OnFTManagerSetLocalVMCompHealthOperationCompleted(object arg) {
            if ((this.FTManagerSetLocalVMCompHealthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FTManagerSetLocalVMCompHealthCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a HostFaultToleranceManagerComponentHealthInfo deserialized from "returnval"
        /// rather than a ManagedObjectReference. It takes the same _this and vm pair as the health
        /// update above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostFaultToleranceManagerComponentHealthInfo FTManagerGetPeerVMCompHealth(ManagedObjectReference _this, ManagedObjectReference vm) {
            // Two-element array: _this at 0, vm at 1.
            object[] results = this.Invoke("FTManagerGetPeerVMCompHealth", new object[] {
                        _this,
                        vm});
            // The element read from index 0 is cast to
            // HostFaultToleranceManagerComponentHealthInfo, the type the serializer was told to
            // produce for "returnval".
            return ((HostFaultToleranceManagerComponentHealthInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the health query.
        /// </summary>
        public System.IAsyncResult BeginFTManagerGetPeerVMCompHealth(ManagedObjectReference _this, ManagedObjectReference vm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FTManagerGetPeerVMCompHealth", new object[] {
                        _this,
                        vm}, callback, asyncState);
        }
        
        public HostFaultToleranceManagerComponentHealthInfo EndFTManagerGetPeerVMCompHealth(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form, applied once the asynchronous call has finished.
            return ((HostFaultToleranceManagerComponentHealthInfo)(results[0]));
        }

        public void FTManagerGetPeerVMCompHealthAsync(ManagedObjectReference _this, ManagedObjectReference vm) {
            this.FTManagerGetPeerVMCompHealthAsync(_this, vm, null);
        }
        
        /// <summary>
        /// Event-based health query. The completion args are typed so the result object can be
        /// passed on.
        /// </summary>
        public void FTManagerGetPeerVMCompHealthAsync(ManagedObjectReference _this, ManagedObjectReference vm, object userState) {
            if ((this.FTManagerGetPeerVMCompHealthOperationCompleted == null)) {
                this.FTManagerGetPeerVMCompHealthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFTManagerGetPeerVMCompHealthOperationCompleted);
            }
            this.InvokeAsync("FTManagerGetPeerVMCompHealth", new object[] {
                        _this,
                        vm}, this.FTManagerGetPeerVMCompHealthOperationCompleted, userState);
        }
        
        private void OnFTManagerGetPeerVMCompHealthOperationCompleted(object arg) {
            if ((this.FTManagerGetPeerVMCompHealthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands invokeArgs.Results to FTManagerGetPeerVMCompHealthCompletedEventArgs,
                // which is where handlers get the returned health info.
                this.FTManagerGetPeerVMCompHealthCompleted(this, new FTManagerGetPeerVMCompHealthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// From here on, the operations take firewall-related argument types. They share the same
        /// SOAPAction and namespaces as the FTManager calls. UpdateDefaultPolicy sends a
        /// HostFirewallDefaultPolicy and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDefaultPolicy(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy) {
            // Two-element array: _this, then defaultPolicy serialized as a child element.
            this.Invoke("UpdateDefaultPolicy", new object[] {
                        _this,
                        defaultPolicy});
        }
        
        /// <summary>
        /// Begin form of the default-policy update.
        /// </summary>
        public System.IAsyncResult BeginUpdateDefaultPolicy(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDefaultPolicy", new object[] {
                        _this,
                        defaultPolicy}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the default-policy update and rethrows any error from it.
        /// </summary>
        public void EndUpdateDefaultPolicy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateDefaultPolicyAsync(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy) {
            this.UpdateDefaultPolicyAsync(_this, defaultPolicy, null);
        }
        
        /// <summary>
        /// Event-based default-policy update, raising UpdateDefaultPolicyCompleted through its own
        /// cached delegate.
        /// </summary>
        public void UpdateDefaultPolicyAsync(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy, object userState) {
            if ((this.UpdateDefaultPolicyOperationCompleted == null)) {
                this.UpdateDefaultPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDefaultPolicyOperationCompleted);
            }
            this.InvokeAsync("UpdateDefaultPolicy", new object[] {
                        _this,
                        defaultPolicy}, this.UpdateDefaultPolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only error, cancel and user-state information is passed on, because the operation has no
        /// return value.
        /// </summary>
        private void OnUpdateDefaultPolicyOperationCompleted(object arg) {
            if ((this.UpdateDefaultPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDefaultPolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the ruleset identifier string id with the target reference. The id is passed
        /// through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableRuleset(ManagedObjectReference _this, string id) {
            // Two-element array: _this at 0, id at 1.
            this.Invoke("EnableRuleset", new object[] {
                        _this,
                        id});
        }
        
        /// <summary>
        /// Begin form of EnableRuleset.
        /// </summary>
        public System.IAsyncResult BeginEnableRuleset(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EnableRuleset", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes EnableRuleset and rethrows any error.
        /// </summary>
        public void EndEnableRuleset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void EnableRulesetAsync(ManagedObjectReference _this, string id) {
            this.EnableRulesetAsync(_this, id, null);
        }
        
        /// <summary>
        /// Event-based EnableRuleset. Enable and disable calls use separate delegate fields and
        /// events, so a handler on one never sees the other's completion.
        /// </summary>
        public void EnableRulesetAsync(ManagedObjectReference _this, string id, object userState) {
            if ((this.EnableRulesetOperationCompleted == null)) {
                this.EnableRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableRulesetOperationCompleted);
            }
            this.InvokeAsync("EnableRuleset", new object[] {
                        _this,
                        id}, this.EnableRulesetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnableRulesetCompleted only when a handler is attached.
        /// </summary>
        private void OnEnableRulesetOperationCompleted(object arg) {
            if ((this.EnableRulesetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableRulesetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirror of EnableRuleset with the operation name "DisableRuleset" and the same argument
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableRuleset(ManagedObjectReference _this, string id) {
            // Blocking send of _this and id.
            this.Invoke("DisableRuleset", new object[] {
                        _this,
                        id});
        }
        
        /// <summary>
        /// Begin form of DisableRuleset.
        /// </summary>
        public System.IAsyncResult BeginDisableRuleset(ManagedObjectReference _this, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DisableRuleset", new object[] {
                        _this,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes DisableRuleset and rethrows any error.
        /// </summary>
        public void EndDisableRuleset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DisableRulesetAsync(ManagedObjectReference _this, string id) {
            this.DisableRulesetAsync(_this, id, null);
        }
        
        /// <summary>
        /// Event-based DisableRuleset with its own cached completion delegate.
        /// </summary>
        public void DisableRulesetAsync(ManagedObjectReference _this, string id, object userState) {
            if ((this.DisableRulesetOperationCompleted == null)) {
                this.DisableRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableRulesetOperationCompleted);
            }
            this.InvokeAsync("DisableRuleset", new object[] {
                        _this,
                        id}, this.DisableRulesetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DisableRulesetCompleted with untyped completion args.
        /// </summary>
        private void OnDisableRulesetOperationCompleted(object arg) {
            if ((this.DisableRulesetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableRulesetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ruleset id together with a HostFirewallRulesetRulesetSpec object. The spec's
        /// public members are serialized as child elements of the third argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateRuleset(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec) {
            // Three-element array: _this, id, spec. The order must match the method's parameters.
            this.Invoke("UpdateRuleset", new object[] {
                        _this,
                        id,
                        spec});
        }
        
        /// <summary>
        /// Begin form of UpdateRuleset. callback and asyncState are not part of the request body.
        /// </summary>
        public System.IAsyncResult BeginUpdateRuleset(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRuleset", new object[] {
                        _this,
                        id,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes UpdateRuleset and rethrows any failure.
        /// </summary>
        public void EndUpdateRuleset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateRulesetAsync(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec) {
            this.UpdateRulesetAsync(_this, id, spec, null);
        }
        
        /// <summary>
        /// Event-based UpdateRuleset. The completion event carries no result because the operation
        /// is void.
        /// </summary>
        public void UpdateRulesetAsync(ManagedObjectReference _this, string id, HostFirewallRulesetRulesetSpec spec, object userState) {
            if ((this.UpdateRulesetOperationCompleted == null)) {
                this.UpdateRulesetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRulesetOperationCompleted);
            }
            this.InvokeAsync("UpdateRuleset", new object[] {
                        _this,
                        id,
                        spec}, this.UpdateRulesetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateRulesetCompleted, or drops the outcome when no handler is attached.
        /// </summary>
        private void OnUpdateRulesetOperationCompleted(object arg) {
            if ((this.UpdateRulesetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRulesetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the target reference, so the wrapped request element holds a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshFirewall(ManagedObjectReference _this) {
            // One-element array holding _this.
            this.Invoke("RefreshFirewall", new object[] {
                        _this});
        }
        
        /// <summary>
        /// Begin form of RefreshFirewall with the single argument.
        /// </summary>
        public System.IAsyncResult BeginRefreshFirewall(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshFirewall", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes RefreshFirewall and rethrows any error.
        /// </summary>
        public void EndRefreshFirewall(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void RefreshFirewallAsync(ManagedObjectReference _this) {
            this.RefreshFirewallAsync(_this, null);
        }
        
        /// <summary>
        /// Event-based RefreshFirewall, with the delegate field filled on first use.
        /// </summary>
        public void RefreshFirewallAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshFirewallOperationCompleted == null)) {
                this.RefreshFirewallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshFirewallOperationCompleted);
            }
            this.InvokeAsync("RefreshFirewall", new object[] {
                        _this}, this.RefreshFirewallOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RefreshFirewallCompleted with AsyncCompletedEventArgs.
        /// </summary>
        private void OnRefreshFirewallOperationCompleted(object arg) {
            if ((this.RefreshFirewallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshFirewallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the blocking form exists for this operation, so callers cannot use the Begin/End or
        /// event-based paths for it. It uses the same SOAPAction and namespace attribute as every
        /// other operation in the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetFirmwareToFactoryDefaults(ManagedObjectReference _this) {
            // Sends only _this and ignores the reply. The call blocks until the server answers and
            // throws on a fault or transport error.
            this.Invoke("ResetFirmwareToFactoryDefaults", new object[] {
                        _this});
        }
    }
}
